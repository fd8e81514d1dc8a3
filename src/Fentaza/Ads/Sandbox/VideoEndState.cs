/*
 * How a video ends: closed only, or finished and then closed.
 */
namespace Fentaza.Ads.Sandbox
{
    public enum VideoEndState
    {
        ClosedOnly,
        FinishedAndClosed
    }
}
