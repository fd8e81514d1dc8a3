/*
 * Success is 1 and Failed is 2; the value 0 names no member.
 */
namespace Fentaza.IAP.Sandbox
{
    public enum RestoreResultState
    {
        Success=1,
        Failed=2
    }
}
