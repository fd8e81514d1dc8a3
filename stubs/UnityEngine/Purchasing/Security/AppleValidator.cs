// Stand-in for Unity IAP's AppleValidator: reads the app receipt that the store stand-in writes.
using System.Text.Json;

namespace UnityEngine.Purchasing.Security
{
    public class AppleValidator
    {
        public AppleValidator(byte[] appleRootCertificate)
        {
        }

        public AppleReceipt Validate(byte[] receiptData)
        {
            return new AppleReceipt { inAppPurchaseReceipts = JsonSerializer.Deserialize<AppleInAppPurchaseReceipt[]>(receiptData) };
        }
    }
}
