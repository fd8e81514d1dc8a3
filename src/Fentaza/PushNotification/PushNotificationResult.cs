/*
 * Event data for a push notification's result; it adds no members.
 */
using System;

namespace Fentaza.PushNotification
{
    public class PushNotificationResult : EventArgs
    {
    }
}
