/*
 * A Uniject ILogger that sends messages to Unity's Debug, each one prefixed with the settable
 * prefix, and a null prefix adds nothing. The formatted overloads run string.Format first, so an
 * unmatched brace in a message throws a FormatException.
 */
using UnityEngine;

namespace Uniject.Impl
{
    public class UnityLogger : ILogger
    {
        public string prefix { get; set; }

        public void Log(string message)
        {
            Debug.Log(prefix + message);
        }

        public void Log(string message, params object[] formatArgs)
        {
            Debug.Log(prefix + string.Format(message, formatArgs));
        }

        public void LogWarning(string message, params object[] formatArgs)
        {
            Debug.LogWarning(prefix + string.Format(message, formatArgs));
        }

        public void LogError(string message, params object[] formatArgs)
        {
            Debug.LogError(prefix + string.Format(message, formatArgs));
        }
    }
}
