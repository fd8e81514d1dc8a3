// Stand-in for Unity IAP's AppleReceipt: the purchases that an App Store receipt lists.
namespace UnityEngine.Purchasing.Security
{
    public class AppleReceipt
    {
        public AppleInAppPurchaseReceipt[] inAppPurchaseReceipts { get; set; }
    }
}
