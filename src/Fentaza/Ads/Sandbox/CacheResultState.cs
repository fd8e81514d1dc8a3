/*
 * Cache outcome; Success is 0, so default(CacheResultState) is Success.
 */
namespace Fentaza.Ads.Sandbox
{
    public enum CacheResultState
    {
        Success,
        Failed
    }
}
