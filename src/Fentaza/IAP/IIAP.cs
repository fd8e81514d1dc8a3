/*
 * Purchase contract whose callbacks are IAPDelegate instances constrained to IAPResult types;
 * every callback defaults to null, so each operation can be called without one.
 */
namespace Fentaza.IAP
{
    public delegate void IAPDelegate<T>(T result) where T : IAPResult;

    public interface IIAP
    {
        void Init (IAPDelegate<IAPResult> callback = null);
        void Purchase(string itemId, IAPDelegate<IAPTransactionResult> callback = null);
        void RestorePurchase(IAPDelegate<IAPRestoreResult> callback = null);
        void GetLocalizedPrice(string itemId, IAPDelegate<IAPPriceResult> callback = null);
        void GetSubscription(IAPDelegate<IAPSubscriptionResult> callback = null);

    }
}
