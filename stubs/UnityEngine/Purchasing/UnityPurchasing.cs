// Stand-in for Unity IAP's UnityPurchasing and the billing service behind it. Each product gets its
// metadata from the store's catalogue, StoreCatalog.json beside the program or the file that the
// setting STORE_CATALOG names; a product missing from it is unavailable. The service answers unpaid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
    public static class UnityPurchasing
    {
        // Off: every purchase is declined. No setting or file turns it on; only test code does.
        internal static bool paid;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var path = Environment.GetEnvironmentVariable("STORE_CATALOG") ?? Path.Combine(AppContext.BaseDirectory, "StoreCatalog.json");
            var catalog = JsonSerializer.Deserialize<Dictionary<string, ProductMetadata>>(File.ReadAllText(path));
            var products = builder.products.Select(d => new Product(d, catalog.GetValueOrDefault(d.storeSpecificId))).ToList();
            if (products.Any(p => p.availableToPurchase))
            {
                var controller = new StoreController(listener, builder.configuration, products);
                listener.OnInitialized(controller, controller);
            }
            else
            {
                listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
            }
        }
    }
}
