// Stand-in for the native iOS ad SDK (a device library). It keeps the callbacks it is given and, as
// the device SDK does, reports readiness later from another thread: completed 1, and result 1 for a
// non-empty account key, 0 for an empty one.
using System;
using System.Threading.Tasks;

namespace VMaxAdiOS.Native
{
    public static class VMaxAdExterns
    {
        internal static Action<int, int> onSDKReady;
        internal static Action<int, int> onAdReward;

        public static void _initVMaxAdSDK(string accountKey)
        {
            var result = string.IsNullOrEmpty(accountKey) ? 0 : 1;
            Task.Delay(250).ContinueWith(_ => onSDKReady?.Invoke(1, result));
        }

        public static void _setSDKCallbacks(Action<int, int> sdkReady, Action<int, int> adReward)
        {
            onSDKReady = sdkReady;
            onAdReward = adReward;
        }
    }
}
