// Stand-in for Unity IAP's AppleInAppPurchaseReceipt: one purchase in an App Store receipt. An
// uncancelled one has a cancellationDate of DateTime.MinValue, as Apple's receipts read.
using System;

namespace UnityEngine.Purchasing.Security
{
    public class AppleInAppPurchaseReceipt
    {
        public string productID { get; set; }
        public DateTime purchaseDate { get; set; }
        public DateTime subscriptionExpirationDate { get; set; }
        public DateTime cancellationDate { get; set; }
    }
}
