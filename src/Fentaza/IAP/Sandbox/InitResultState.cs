/*
 * Values start at 1, so the default value 0 matches no member.
 */
namespace Fentaza.IAP.Sandbox
{
    public enum InitResultState
    {
        Success=1,
        Error=2
    }
}
