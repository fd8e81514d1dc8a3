namespace Fentaza.Ads
{
    /// <summary>
    /// Banner is 2 here but 0 in Fentaza.Ads.Sandbox.AdsType, so the two enums do not convert by
    /// integer value.
    /// </summary>
    public enum AdsType
    {
        RewardedVideo,
        Interstitial,
        Banner,
        Video
    }
}
