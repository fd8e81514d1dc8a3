/*
 * Three-state status; Error is 0, so it is the default.
 */
namespace Fentaza.TestScene
{
    public enum IndicatorStatus
    {
        Error,
        Idle,
        Success
    }
}
