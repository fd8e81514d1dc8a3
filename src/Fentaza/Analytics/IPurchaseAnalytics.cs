/*
 * Purchase reporting contract; here receipt and signature are required parameters, and validation
 * answers through a callback that takes a bool and a string.
 */
using System;

namespace Fentaza.Analytics
{
    public interface IPurchaseAnalytics
    {
        void SendIAPEvent(string productId, string transactionId, decimal price, string currency, string receipt, string signature);
        void ValidateIAP(string productIdentifier, string transactionId, decimal price, string currency, string receipt, string signature, Action<bool, string> callback);
    }
}
