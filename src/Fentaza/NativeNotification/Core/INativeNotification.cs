/*
 * Local notification contract: CreateNotification returns a result built from either a delay in
 * seconds or a DateTime, Dispatch takes a list of these results, and cancellation works by id or
 * for all.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.NativeNotification.Core
{
    public interface INativeNotification
    {
        void Init();
        INativeNotificationResult CreateNotification(int id, string title, string text, float delaySeconds);
        INativeNotificationResult CreateNotification(int id, string title, string text, DateTime time);

        void Dispatch(IList<INativeNotificationResult> notifications);
        void CancelScheduledNotification(int id);
        void CancelAllScheduledNotification();
    }
    
}
