/*
 * Billing backends: GooglePlay is 0, AppleAppStore 1 and UnityEditor 2.
 */
namespace Fentaza.IAP
{
    public enum BillingPlatform
    {
        GooglePlay,
        AppleAppStore,
        UnityEditor
    }
}
