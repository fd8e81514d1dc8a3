/*
 * An abstract loader: callers set AnalyticsService, and subclasses supply the IAPGameObject.
 */
using Fentaza.Analytics;

namespace Fentaza.IAP
{
    public abstract class IAPLoader
    {
        public IPurchaseAnalytics AnalyticsService { get; set; }

        public abstract IAPGameObject IAPGO { get; }
    }
}
