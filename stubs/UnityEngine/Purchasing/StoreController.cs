// Stand-in for the store that Unity IAP talks to: declines a purchase unless test code has set it
// paid; paid, it issues a receipt for the purchase and records a subscription in the app receipt.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using UnityEngine.Purchasing.Security;

namespace UnityEngine.Purchasing
{
    internal class StoreController : IStoreController, IExtensionProvider, IAppleExtensions
    {
        readonly IStoreListener listener;
        readonly StoreConfiguration configuration;

        public ProductCollection products { get; }

        internal StoreController(IStoreListener listener, StoreConfiguration configuration, IEnumerable<Product> products)
        {
            this.listener = listener;
            this.configuration = configuration;
            this.products = new ProductCollection(products);
        }

        public void InitiatePurchase(string productId)
        {
            var product = products.WithID(productId) ?? new Product(new ProductDefinition(productId, ProductType.Consumable), null);
            if (!product.availableToPurchase)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.ProductUnavailable);
            }
            else if (!UnityPurchasing.paid)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
            else
            {
                var now = DateTime.Now;
                product.transactionID = Guid.NewGuid().ToString();
                product.receipt = IssueReceipt(product, now);
                if (product.definition.type == ProductType.Subscription)
                {
                    configuration.subscriptions.Add(new AppleInAppPurchaseReceipt { productID = productId, purchaseDate = now, subscriptionExpirationDate = now.AddMonths(1), cancellationDate = DateTime.MinValue });
                }
                // ProcessPurchase runs inside this call, whereas Unity IAP calls the listener back
                // only after the store answers.
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }

        string IssueReceipt(Product product, DateTime now)
        {
            var json = JsonSerializer.Serialize(new { orderId = product.transactionID, productId = product.definition.storeSpecificId, purchaseTime = new DateTimeOffset(now).ToUnixTimeMilliseconds() });
            var signature = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(json)));
            var store = Application.platform == RuntimePlatform.IPhonePlayer ? "AppleAppStore" : "GooglePlay";
            var receipt = JsonSerializer.Serialize(new { Store = store, TransactionID = product.transactionID, Payload = JsonSerializer.Serialize(new { json, signature }) });
            CrossPlatformValidator.issued.Add(receipt);
            return receipt;
        }

        public T GetExtension<T>()
        {
            return (T)(object)this;
        }

        public void RestoreTransactions(Action<bool> callback)
        {
            // Reports success at once without replaying any purchase, whereas Unity IAP's Apple
            // restore calls ProcessPurchase for each restored transaction.
            callback(true);
        }
    }
}
