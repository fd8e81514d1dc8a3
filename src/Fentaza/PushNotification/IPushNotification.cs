/*
 * Push contract that exposes receive, register and unregister events, with an Init callback that
 * defaults to null.
 */
using System;
using UnityEngine;

namespace Fentaza.PushNotification
{
    public interface IPushNotification
    {
        event EventHandler<PushNotificationResult> OnReceiveNotification;
        event EventHandler<PushNotificationResult> OnRegisterComplete;
        event EventHandler<PushNotificationResult> OnUnregisterComplete;

        void Init(EventHandler<PushNotificationResult> callback = null);
    }
}
