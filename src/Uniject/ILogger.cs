/*
 * Logger contract; warnings and errors take format arguments, and prefix can be both read and set.
 */
namespace Uniject
{
    public interface ILogger {
        void Log(string message);
        void Log(string message, params object[] formatArgs);
        void LogWarning(string message, params object[] formatArgs);
        void LogError(string message, params object[] formatArgs);
        string prefix { get; set; }
    }
}
