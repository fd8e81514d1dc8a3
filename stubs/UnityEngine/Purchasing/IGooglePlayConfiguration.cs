// Stand-in for Unity IAP's IGooglePlayConfiguration.
namespace UnityEngine.Purchasing
{
    public interface IGooglePlayConfiguration
    {
        void SetPublicKey(string key);
    }
}
