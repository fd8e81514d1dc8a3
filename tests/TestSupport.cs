/*
 * Shared test helpers: RecordingAnalytics stands in for the game's analytics, and Game loads the
 * IAP service for a platform, turns callback-style calls into returned results, and for a single
 * action switches the store to paid, the inventory's validation mode or the console's output,
 * restoring each in finally so a failing test leaves no change behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Fentaza.Analytics;
using Fentaza.IAP;
using UnityEngine.Purchasing;
using Xunit;

// The stand-ins keep static state (platform, PlayerPrefs, the store), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The tests' analytics: records the IAP events and answers ValidateIAP with validates.
    /// </summary>
    class RecordingAnalytics : IPurchaseAnalytics
    {
        public readonly List<string[]> events = new List<string[]>();
        public bool validates = true;

        public void SendIAPEvent(string productId, string transactionId, decimal price, string currency, string receipt, string signature)
        {
            // Price and currency are not kept; the tests compare only these four values.
            events.Add(new[] { productId, transactionId, receipt, signature });
        }

        public void ValidateIAP(string productIdentifier, string transactionId, decimal price, string currency, string receipt, string signature, Action<bool, string> callback)
        {
            // Answers at once, inside the call, which Result needs to see the outcome.
            callback(validates, null);
        }
    }

    static class Game
    {
        public static IIAP Start(IPurchaseAnalytics analytics, string platform = "Android")
        {
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform);
            // The platform is set first so the service loaded here sees it.
            return IAPServiceManager.Load(analytics).InAppPurchase;
        }

        public static T Result<T>(Action<IAPDelegate<T>> call) where T : IAPResult
        {
            T result = null;
            // Only a callback run before call returns is seen; otherwise the result stays null.
            call(r => result = r);
            return result;
        }

        public static IAPTransactionResult Purchase(IIAP iap, string itemId)
        {
            return Result<IAPTransactionResult>(callback => iap.Purchase(itemId, callback));
        }

        // Only test code sets the store stand-in to paid.
        public static T Paid<T>(Func<T> purchase)
        {
            UnityPurchasing.paid = true;
            try
            {
                return purchase();
            }
            finally
            {
                UnityPurchasing.paid = false;
            }
        }

        public static void WithValidation(ValidationMode mode, Action action)
        {
            var inventory = Path.Combine(AppContext.BaseDirectory, "Resources", "IAPInventory.json");
            var shipped = File.ReadAllText(inventory);
            // The replacement matches only this exact text, one space after the colon and the
            // value None; if the shipped file differs, the mode is left unchanged.
            File.WriteAllText(inventory, shipped.Replace("\"ValidationMode\": \"None\"", "\"ValidationMode\": \"" + mode + "\""));
            try
            {
                action();
            }
            finally
            {
                File.WriteAllText(inventory, shipped);
            }
        }

        public static string Console(Action action)
        {
            var output = System.Console.Out;
            var captured = new StringWriter();
            System.Console.SetOut(captured);
            try
            {
                action();
            }
            finally
            {
                // Restored even if the action throws; the captured text is then lost as the
                // exception propagates.
                System.Console.SetOut(output);
            }
            return captured.ToString();
        }
    }
}
