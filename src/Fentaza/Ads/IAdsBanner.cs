/*
 * Contract for a banner ad: init, cache, show and destroy, with readiness exposed through
 * IsBannerReady; callbacks may be omitted.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsBanner
    {
        void InitBanner(EventHandler<AdsResult> callback = null);
        void CacheBanner(EventHandler<AdsResult> callback = null);
        void ShowBanner(EventHandler<AdsResult> callback = null);
        void DestroyBanner();

        bool IsBannerReady { get; }
    }
}
