/*
 * Writes each purchase event and validation request to the console, leaving out the receipt and
 * signature. ValidateIAP approves every request by calling back true with a null message before it
 * returns.
 */
using System;
using Fentaza.Analytics;

namespace Example
{
    /// <summary>
    /// The game's own analytics: prints what the IAP sends it.
    /// </summary>
    class PrintingAnalytics : IPurchaseAnalytics
    {
        public void SendIAPEvent(string productId, string transactionId, decimal price, string currency, string receipt, string signature)
        {
            Console.WriteLine("analytics: IAP event " + productId + " " + transactionId + " " + price + " " + currency);
        }

        public void ValidateIAP(string productIdentifier, string transactionId, decimal price, string currency, string receipt, string signature, Action<bool, string> callback)
        {
            Console.WriteLine("analytics: validate " + productIdentifier + " " + transactionId);
            callback(true, null);
        }
    }
}
