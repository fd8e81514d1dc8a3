using Fentaza.Analytics;
using Fentaza.IAP.UnityIAP;

namespace Fentaza.IAP
{
    /// <summary>
    /// The start: loads the IAP with the analytics that the game hands in.
    /// </summary>
    public static class IAPServiceManager
    {
        public static IAPGameObject Load(IPurchaseAnalytics analytics)
        {
            return new UnityIAPLoader { AnalyticsService = analytics }.IAPGO;
        }
    }
}
