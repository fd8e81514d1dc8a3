/*
 * Base for IAP implementations. It stores the analytics service passed to its constructor and
 * declares five store operations, each of which reports through an optional callback that defaults
 * to null. The constructor leaves _iapService unset for a subclass to assign.
 */
using Fentaza.Analytics;

namespace Fentaza.IAP
{
    public abstract class IAPBase : IIAP
    {
        protected IPurchaseAnalytics _analyticsService;
        protected IIAPService _iapService;

        protected IAPBase(IPurchaseAnalytics analyticsService)
        {
            _analyticsService = analyticsService;
        }

        public abstract void Init(IAPDelegate<IAPResult> callback = null);
        public abstract void Purchase(string itemId, IAPDelegate<IAPTransactionResult> callback = null);
        public abstract void RestorePurchase(IAPDelegate<IAPRestoreResult> callback = null);
        public abstract void GetLocalizedPrice(string itemId, IAPDelegate<IAPPriceResult> callback = null);
        public abstract void GetSubscription(IAPDelegate<IAPSubscriptionResult> callback = null);
    }
}
