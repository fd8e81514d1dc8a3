/*
 * Video contract keyed by ad id, with the cache, show, finish and close outcomes reported through
 * events.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsVideoService : IAdsService
    {
        void CacheVideo(string adsId);
        void ShowVideo(string adsId);

        bool IsVideoCached { get; }
        event EventHandler<AdsResult> onCachedVideo;
        event EventHandler<AdsResult> onShownVideo;
        event Action onFinishedVideo;
        event Action onClosedVideo;
    }
}
