/*
 * Runs the IAP from the command line. It loads the IAP with console analytics, then calls init, a
 * price lookup for each item id, a purchase of the first id only, restore and subscriptions,
 * printing each result. On the iPhone platform it also starts the ad SDK and waits for it to
 * become ready.
 */
using System;
using System.Linq;
using System.Threading;
using Fentaza.IAP;
using UnityEngine;
using VMaxAdiOS;

namespace Example
{
    /// <summary>
    /// Plays the game's part: dotnet run --project example -- [--account-key=KEY] ITEM_ID...
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // The first --account-key= argument wins, and with none the key is empty.
            var accountKey = args.Where(a => a.StartsWith("--account-key=")).Select(a => a.Substring("--account-key=".Length)).FirstOrDefault() ?? string.Empty;
            // Every argument that starts with -- is skipped, so the key never counts as an item.
            var itemIds = args.Where(a => !a.StartsWith("--")).ToList();

            var iap = IAPServiceManager.Load(new PrintingAnalytics()).InAppPurchase;
            iap.Init(result => Console.WriteLine("init: " + result));
            foreach (var itemId in itemIds)
            {
                iap.GetLocalizedPrice(itemId, result => Console.WriteLine("price: " + result));
            }
            if (itemIds.Count > 0)
            {
                iap.Purchase(itemIds[0], result => Console.WriteLine("purchase: " + result));
            }
            iap.RestorePurchase(result => Console.WriteLine("restore: " + result));
            iap.GetSubscription(result => Console.WriteLine("subscriptions: " + result));

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                var ready = new ManualResetEventSlim();
                var sdk = VMaxSDKPlugin.initVMaxAdSDK(accountKey);
                sdk.OnSDKReady += (sender, e) =>
                {
                    Console.WriteLine("ad SDK ready: " + e.Value);
                    ready.Set();
                };
                // Waits up to five seconds, and without a ready event Main simply returns.
                ready.Wait(TimeSpan.FromSeconds(5));
            }
        }
    }
}
