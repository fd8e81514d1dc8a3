/*
 * Declares a parameterless void callback type for rewarded-video events.
 */
namespace Fentaza.Ads
{
    public delegate void EventRewardedVideoHandler();
}
