/*
 * Base ad contract: InitAds starts setup, which is reported through onInitComplete.
 */
using System;

namespace Fentaza.Ads
{
    public interface IAdsService
    {
        void InitAds();

        bool IsInitialized { get; }
        event EventHandler<AdsResult> onInitComplete;
    }
}
