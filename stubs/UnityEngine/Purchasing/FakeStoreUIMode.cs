// Stand-in for Unity IAP's FakeStoreUIMode, the editor store's dialog mode.
namespace UnityEngine.Purchasing
{
    public enum FakeStoreUIMode
    {
        StandardUser
    }
}
