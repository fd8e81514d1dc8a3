/*
 * Declares the scheduled notification data, which holds both a delay in seconds and a DateTime;
 * DelayType is a NotificationDelayType, either DELAY_SECONDS or ON_TIME.
 */
using System;


namespace Fentaza.NativeNotification
{
    public interface INativeNotificationResult
    {
        int Id { get; }
        string Title { get; }
        string Message { get; }
        float DelaySeconds { get; }
        DateTime Time { get; }

        NotificationDelayType DelayType { get; }

        float GetDispatchDelay();
    }

    public enum NotificationDelayType
    {
        DELAY_SECONDS,
        ON_TIME
    }
}
