/*
 * Rewarded video contract keyed by ad id whose results come through events;
 * onFinishedRewardedVideo carries the AdsReward, while onClosedRewardedVideo carries nothing.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsRewardedVideoService : IAdsService
    {
        void CacheRewardedVideo(string adsId);
        void ShowRewardedVideo(string adsId);

        bool IsRewardedVideoCached { get; }
        event EventHandler<AdsResult> onCachedRewardedVideo;
        event EventHandler<AdsResult> onShownRewardedVideo;
        event Action<AdsReward> onFinishedRewardedVideo;
        event Action onClosedRewardedVideo;
    }
}
