/*
 * Interstitial contract keyed by ad id that reports caching, showing, closing and interaction
 * through events, with initialisation inherited from IAdsService.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsInterstitialService : IAdsService
    {
        void CacheInterstitial(string adsId);
        void ShowInterstitial(string adsId);

        bool IsInterstitialCached { get; }
        event EventHandler<AdsResult> onCachedInterstitial;
        event EventHandler<AdsResult> onShownInterstitial;
        event Action onClosedInterstitial;
        event Action onInteractInterstitial;
    }
}
