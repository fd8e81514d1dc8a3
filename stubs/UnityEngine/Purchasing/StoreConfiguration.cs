// Stand-in for the stores' configuration: Google Play's public key, and the App Store's
// app receipt, which is empty until a subscription is bought and then lists each subscription (base64).
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine.Purchasing.Security;

namespace UnityEngine.Purchasing
{
    internal class StoreConfiguration : IAppleConfiguration, IGooglePlayConfiguration
    {
        internal readonly List<AppleInAppPurchaseReceipt> subscriptions = new List<AppleInAppPurchaseReceipt>();

        public string appReceipt
        {
            get { return subscriptions.Count == 0 ? string.Empty : Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(subscriptions)); }
        }

        public void SetPublicKey(string key)
        {
            // The validator here knows the receipts that the store issued, so it needs no key.
        }
    }
}
