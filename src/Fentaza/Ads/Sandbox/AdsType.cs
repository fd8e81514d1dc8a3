namespace Fentaza.Ads.Sandbox
{
    /// <summary>
    /// Order differs from Fentaza.Ads.AdsType: RewardedVideo is 3 here and 0 there.
    /// </summary>
    public enum AdsType
    {
        Banner,
        Intersitital,
        Video,
        RewardedVideo
    }
}
