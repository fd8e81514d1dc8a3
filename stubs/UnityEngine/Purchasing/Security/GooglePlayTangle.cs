// Stand-in for Unity IAP's generated GooglePlayTangle, the obfuscated Google Play key: it holds no key here.
namespace UnityEngine.Purchasing.Security
{
    public static class GooglePlayTangle
    {
        public static byte[] Data()
        {
            return new byte[0];
        }
    }
}
