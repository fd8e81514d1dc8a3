/*
 * Calls Unity's Debug.Log with T's name in brackets in front, for example "[IAPDebug] ready".
 */
using UnityEngine;

namespace Fentaza.Utilities
{
    public static class BaseDebugLogger<T>
    {
        public static void Log(string message)
        {
            Debug.Log("[" + typeof(T).Name + "] " + message);
        }
    }
}
