// Stand-in for Unity's Application: the platform comes from the setting UNITY_PLATFORM (Android when unset), read at each use.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static RuntimePlatform platform
        {
            get { return Enum.Parse<RuntimePlatform>(Environment.GetEnvironmentVariable("UNITY_PLATFORM") ?? "Android"); }
        }

        public static string identifier
        {
            get { return AppDomain.CurrentDomain.FriendlyName; }
        }
    }
}
