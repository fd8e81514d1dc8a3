/*
 * Values run from 1 to 3; a default of 0 names no member.
 */
namespace Fentaza.IAP.Sandbox
{
    public enum PurchaseResultState
    {
        AlwaysSuccess=1,
        AlwaysFailed=2,
        AlwaysCancelled=3
    }
}
