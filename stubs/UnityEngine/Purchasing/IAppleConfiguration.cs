// Stand-in for Unity IAP's IAppleConfiguration.
namespace UnityEngine.Purchasing
{
    public interface IAppleConfiguration
    {
        string appReceipt { get; }
    }
}
