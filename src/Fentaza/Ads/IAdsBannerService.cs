/*
 * Banner contract keyed by an ad id string that reports results through events instead of
 * callbacks, and inherits initialisation from IAdsService.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsBannerService : IAdsService
    {
        void CacheBanner(string adsId);
        void ShowBanner(string adsId);
        void DestroyBanner(string adsId);

        bool IsBannerCached { get; }
        event EventHandler<AdsResult> onCachedBanner;
        event EventHandler<AdsResult> onShownBanner;
        event Action onInteractBanner;
    }
}
