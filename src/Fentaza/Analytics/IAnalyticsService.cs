/*
 * Analytics contract for custom events, timed events, pausing and resuming the game session, and
 * purchase reporting. ValidateIAP returns nothing directly; its outcome arrives through
 * onValidateIAP.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.Analytics
{
    public interface IAnalyticsService
    {
        event EventHandler<AnalyticsResult> onValidateIAP;

        void Init();
        void SendCustomEvent(string customEventName, Dictionary<string, object> eventData);
        /// <summary>
        /// Receipt and signature default to null, so a purchase can be sent with only the id,
        /// transaction, price and currency.
        /// </summary>
        void SendIAPEvent(string productId, string transactionId, decimal price, string currency, string receipt = null, string signature = null);
        void ValidateIAP(string productIdentifier, string transactionId, decimal price, string currency, string receipt = null, string signature = null);
        void StartTimedEvent(string sessionEventName);
        void StopTimedEvent(string sessionEventName);
        void ClearTimedEvents();
        void ResumeGameSession();
        void PauseGameSession();
    }
}
