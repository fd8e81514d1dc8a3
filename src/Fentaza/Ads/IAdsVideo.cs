/*
 * Video ad contract; ShowVideo takes finish and close actions, and every callback parameter
 * defaults to null.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsVideo
    {
        void InitVideo(EventHandler<AdsResult> callback = null);
        void CacheVideo(EventHandler<AdsResult> callback = null);
        void ShowVideo(Action OnFinished, Action OnClosed, EventHandler<AdsResult> callback = null);

        bool IsVideoReady { get; }
    }
}
