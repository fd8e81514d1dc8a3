// Stand-in for Unity IAP's generated AppleTangle, the obfuscated Apple root certificate: it holds no key here.
namespace UnityEngine.Purchasing.Security
{
    public static class AppleTangle
    {
        public static byte[] Data()
        {
            return new byte[0];
        }
    }
}
