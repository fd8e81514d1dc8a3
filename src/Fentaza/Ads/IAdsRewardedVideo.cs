/*
 * Rewarded video contract; unlike the other ad contracts, the init and cache callbacks have no
 * default, and finishing delivers an AdsReward.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsRewardedVideo
    {
        void InitRewardedVideo(EventHandler<AdsResult> callback);
        void CacheRewardedVideo(EventHandler<AdsResult> callback);
        void ShowRewardedVideo(Action<AdsReward> OnFinished, Action OnClosed, EventHandler<AdsResult> callback = null);

        bool IsRewardedVideoReady { get; }
    }
}
