using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fentaza.IAP;
using Fentaza.IAP.UnityIAP;
using Newtonsoft.Json.Linq;
using Uniject.Impl;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using static Tests.Game;

namespace Tests
{
    public class IAPTests
    {
        /// <summary>
        /// Ids listed in both the inventory and the store catalogue; the tests expect the catalogue
        /// to price Coins at 0.99 and RemoveAds at 2.99 USD.
        /// </summary>
        const string Coins = "com.example.game.coins_100";
        const string RemoveAds = "com.example.game.remove_ads";
        const string Vip = "com.example.game.vip_monthly";
        /// <summary>
        /// xUnit makes a new instance for each test, so each starts with no recorded events and
        /// validates set to true.
        /// </summary>
        readonly RecordingAnalytics analytics = new RecordingAnalytics();

        [Fact]
        public void Init_succeeds_and_logs_the_error_when_the_store_has_none_of_the_products()
        {
            // First with the default catalogue, which has the products, so Init succeeds.
            Assert.True(Result<IAPResult>(Start(analytics).Init).IsSuccess);

            var catalog = Path.GetTempFileName();
            File.WriteAllText(catalog, "{}");
            Environment.SetEnvironmentVariable("STORE_CATALOG", catalog);
            try
            {
                IAPResult result = null;
                var log = Console(() => Start(analytics).Init(r => result = r));
                // The failure is expected only in the log; the callback is not called at all.
                Assert.Null(result);
                Assert.Contains("Error: System.Exception: NoProductsAvailable", log);
            }
            finally
            {
                // Cleared in finally so later tests read the default catalogue even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("STORE_CATALOG", null);
            }
        }

        [Fact]
        public void Unpaid_purchase_fails_with_the_store_reason_and_sends_no_event()
        {
            var result = Purchase(Start(analytics), Coins);

            Assert.False(result.IsSuccess);
            // The message is the store's decline reason by name, and a declined purchase sends
            // nothing to the analytics.
            Assert.Equal("PaymentDeclined", result.Error.Message);
            Assert.Empty(analytics.events);
        }

        [Fact]
        public void Paid_purchase_calls_back_the_transaction_and_sends_the_payload_to_the_analytics()
        {
            var result = Paid(() => Purchase(Start(analytics), Coins));

            Assert.True(result.IsSuccess);
            Assert.Equal((Coins, 0.99f, "$0.99", "USD"), (result.ItemId, result.Price, result.LocalPrice, result.CurrencyCode));
            // The receipt is JSON whose Payload is itself a JSON string holding the store's json
            // and signature.
            var receipt = JObject.Parse(result.Receipt);
            Assert.Equal(result.TransactionId, (string)receipt["TransactionID"]);
            var payload = JObject.Parse((string)receipt["Payload"]);
            // RecordingAnalytics keeps product id, transaction id, receipt and signature in that
            // order, so this checks that each reaches the analytics unchanged.
            Assert.Equal(new[] { Coins, result.TransactionId, (string)payload["json"], (string)payload["signature"] }, Assert.Single(analytics.events));
        }

        [Fact]
        public void Local_validation_passes_issued_receipts_and_Online_validation_follows_the_analytics()
        {
            WithValidation(ValidationMode.Local, () => Assert.True(Paid(() => Purchase(Start(analytics), Coins)).IsSuccess));

            WithValidation(ValidationMode.Online, () =>
            {
                Assert.True(Paid(() => Purchase(Start(analytics), Coins)).IsSuccess);
                // Online mode defers to the analytics' ValidateIAP, so a false answer should fail
                // an otherwise paid purchase.
                analytics.validates = false;
                var refused = Paid(() => Purchase(Start(analytics), Coins));
                Assert.False(refused.IsSuccess);
                Assert.Equal("Online Validation error", refused.Error.Message);
            });
        }

        [Fact]
        public void The_store_reporting_a_cancel_or_a_forged_receipt_fails_the_purchase()
        {
            WithValidation(ValidationMode.Local, () =>
            {
                Environment.SetEnvironmentVariable("UNITY_PLATFORM", "Android");
                var service = new UnityIAPService();
                var failures = new List<IAPItemResult>();
                service.onPurchaseFailed += (sender, result) => failures.Add(result);
                service.Init();
                // Built by hand rather than bought, so its receipt is not one the store issued;
                // with Local validation it should be rejected.
                var forged = new Product(new ProductDefinition(Coins, ProductType.Consumable), new ProductMetadata());
                forged.receipt = "{\"Store\":\"GooglePlay\",\"TransactionID\":\"1\",\"Payload\":\"{}\"}";

                // The listener methods are called directly, as the store would call them: a cancel
                // first, then the forged receipt, giving two failures in that order.
                service.OnPurchaseFailed(forged, PurchaseFailureReason.UserCancelled);
                service.ProcessPurchase(new PurchaseEventArgs(forged));

                Assert.True(failures[0].IsCancelled);
                Assert.Equal("Invalid receipt", failures[1].Error.Message);
            });
        }

        [Fact]
        public void Restore_lists_the_non_consumables_bought_on_Android_and_answers_after_the_App_Store_on_iOS()
        {
            var iap = Start(analytics);
            // Bought in one loaded service and restored from another, so the purchase record must
            // outlive a single load; only the non-consumable should come back.
            Paid(() => Purchase(iap, RemoveAds));
            Paid(() => Purchase(iap, Coins));

            var restored = Result<IAPRestoreResult>(Start(analytics).RestorePurchase);
            Assert.Contains(RemoveAds, restored.ItemIds);
            Assert.DoesNotContain(Coins, restored.ItemIds);
            // On iOS the restore is only expected to report success.
            Assert.True(Result<IAPRestoreResult>(Start(analytics, "IPhonePlayer").RestorePurchase).IsSuccess);
        }

        [Fact]
        public void Localized_price_comes_from_the_store_catalogue()
        {
            var price = Result<IAPPriceResult>(callback => Start(analytics).GetLocalizedPrice(RemoveAds, callback));

            Assert.Equal((RemoveAds, 2.99f, "$2.99", "USD"), (price.ItemId, price.Price, price.LocalPrice, price.CurrencyCode));
        }

        [Fact]
        public void Subscriptions_come_from_the_App_Store_receipt_on_iOS_and_from_the_purchases_on_Android()
        {
            var ios = Start(analytics, "IPhonePlayer");
            // Before any purchase on iOS there is no App Store receipt to read subscriptions from.
            Assert.Equal("No receipt found", Result<IAPSubscriptionResult>(ios.GetSubscription).Error.Message);
            Paid(() => Purchase(ios, Vip));
            var subscription = Assert.Single(Result<IAPSubscriptionResult>(ios.GetSubscription).subscribedList);
            Assert.Equal(Vip, subscription.ProductId);
            Assert.True(subscription.IsSubsricbtionActive());

            var android = Start(analytics);
            // On Android an empty list, not an error, is expected before the subscription is
            // bought.
            Assert.Empty(Result<IAPSubscriptionResult>(android.GetSubscription).subscribedList);
            Paid(() => Purchase(android, Vip));
            Assert.Equal(Vip, Assert.Single(Result<IAPSubscriptionResult>(android.GetSubscription).subscribedList).ProductId);
        }

        [Fact]
        public void An_iOS_subscription_is_active_until_it_expires_or_is_cancelled()
        {
            // One moment for all three cases, so they compare against the same now.
            var now = DateTime.Now;
            // Expiry 29 days ahead with DateTime.MinValue as the last argument is active; expiry
            // yesterday is not, nor is a last argument of yesterday despite expiry ahead.
            Assert.True(new UnityIAPIOSSubscription(Vip, now.AddDays(-1), now.AddDays(29), DateTime.MinValue).IsSubsricbtionActive());
            Assert.False(new UnityIAPIOSSubscription(Vip, now.AddDays(-31), now.AddDays(-1), DateTime.MinValue).IsSubsricbtionActive());
            Assert.False(new UnityIAPIOSSubscription(Vip, now.AddDays(-2), now.AddDays(28), now.AddDays(-1)).IsSubsricbtionActive());
        }

        [Fact]
        public void Configuration_takes_the_store_id_of_the_platform_and_lists_items_by_purchase_type()
        {
            const string inventory = @"{ ""Items"": [
                { ""Id"": ""gems"", ""PurchaseType"": ""Consumable"", ""StoreIds"": { ""GooglePlay"": ""gp.gems"", ""AppleAppStore"": ""ios.gems"" } },
                { ""Id"": ""no_ads"", ""PurchaseType"": ""NonConsumable"" },
                { ""Id"": ""vip"", ""PurchaseType"": ""Subscription"" } ] }";
            Func<RuntimePlatform, UnityIAPConfiguration> load = platform => new UnityIAPConfiguration(inventory, platform, new UnityLogger());

            // An item's store id for the platform becomes its LocalId; the editor platform, and an
            // item with no StoreIds, fall back to its Id.
            Assert.Equal("gp.gems", load(RuntimePlatform.Android).GetItemById("gems").LocalId);
            Assert.Equal("ios.gems", load(RuntimePlatform.IPhonePlayer).GetItemById("gems").LocalId);
            Assert.Equal("gems", load(RuntimePlatform.LinuxEditor).GetItemById("gems").LocalId);
            var config = load(RuntimePlatform.Android);
            Assert.Equal("no_ads", config.GetItemById("no_ads").LocalId);
            // Each list holds only the items of its purchase type.
            Assert.Equal(new[] { "gems" }, config.AllConsumablePurchasableItems.Select(item => item.Id));
            Assert.Equal(new[] { "no_ads" }, config.AllNonConsumablePurchasableItems.Select(item => item.Id));
            Assert.Equal(new[] { "vip" }, config.AllSubscriptions.Select(item => item.Id));
            // An unknown id gives null rather than throwing.
            Assert.Null(config.GetItemById("missing"));
        }
    }
}
