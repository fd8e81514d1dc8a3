/*
 * Registers two static methods as the native ad library's callbacks. Each one passes its two
 * integers on to the matching Throw method of the instance that GetVMaxAdSDKInstance returns.
 */
using VMaxAdiOS.Native;

namespace VMaxAdiOS.NativeCallbacks
{
	public static class VMaxAdCallbacks
	{
		public static void InitializeSDKCallbacks()
		{
			VMaxAdExterns._setSDKCallbacks(OnSDKReady, OnAdReward);
		}

		// VMaxAdSDKCallbackWithInt
		static void OnSDKReady(int completed, int value)
		{
			VMaxSDKPlugin.GetVMaxAdSDKInstance().ThrowOnSDKReady(completed, value);
		}

		// VMaxAdSDKCallbackWithInt
		static void OnAdReward(int completed, int value)
		{
			VMaxSDKPlugin.GetVMaxAdSDKInstance().ThrowOnAdReward(completed, value);
		}
	}
}
