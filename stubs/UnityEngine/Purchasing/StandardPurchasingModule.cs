// Stand-in for Unity IAP's StandardPurchasingModule, which picks the store for the platform.
namespace UnityEngine.Purchasing
{
    public class StandardPurchasingModule
    {
        public FakeStoreUIMode useFakeStoreUIMode { get; set; }

        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }
}
