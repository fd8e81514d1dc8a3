/*
 * Push service contract: Init takes the device id, SDK version and bundle version as strings,
 * outcomes arrive through events, and two flags expose progress and readiness.
 */
using System;

namespace Fentaza.PushNotification
{
    public interface IPushNotificationService {
        bool IsInitInProcess { get; }
        bool IsPushReady { get; }
        void Init(string deviceId, string sdkVersion, string bundleVersion);
        event EventHandler<PushNotificationResult> onInitComplete;
        event EventHandler<PushNotificationResult> onRegisterComplete;
        event EventHandler<PushNotificationResult> onUnRegisterComplete;
        event EventHandler<PushNotificationResult> onReceiveNotification;
    }
}
