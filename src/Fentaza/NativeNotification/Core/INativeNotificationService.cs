/*
 * Same members as INativeNotification except that Init is named InitService; the two interfaces
 * are unrelated types, so an implementation of one cannot be passed as the other.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.NativeNotification.Core
{
    public interface INativeNotificationService
    {
        void InitService();
        INativeNotificationResult CreateNotification(int id, string title, string text, float delaySeconds);
        INativeNotificationResult CreateNotification(int id, string title, string text, DateTime time);

        void Dispatch(IList<INativeNotificationResult> notifications);
        void CancelScheduledNotification(int id);
        void CancelAllScheduledNotification();

    }


    
}
