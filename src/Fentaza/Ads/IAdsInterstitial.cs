/*
 * Interstitial ad contract; ShowInterstitial takes separate actions for interaction and closing,
 * besides the optional result callback.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsInterstitial
    {
        void InitInterstitial(EventHandler<AdsResult> callback = null);
        void CacheInterstitial(EventHandler<AdsResult> callback = null);
        void ShowInterstitial(Action OnInteract, Action OnClosed, EventHandler<AdsResult> callback = null);

        bool IsInterstitialReady { get; }
    }
}
