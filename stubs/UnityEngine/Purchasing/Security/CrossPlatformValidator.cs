// Stand-in for Unity IAP's CrossPlatformValidator: passes only a receipt that the store stand-in
// issued, and gives back its transaction id.
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine.Purchasing.Security
{
    public class CrossPlatformValidator
    {
        internal static readonly HashSet<string> issued = new HashSet<string>();

        public CrossPlatformValidator(byte[] googlePublicKey, byte[] appleRootCert, string appBundleId)
        {
        }

        public string Validate(string unityIAPReceipt)
        {
            if (!issued.Contains(unityIAPReceipt))
            {
                throw new IAPSecurityException("Receipt not issued by the store");
            }
            return JsonDocument.Parse(unityIAPReceipt).RootElement.GetProperty("TransactionID").GetString();
        }
    }
}
