/*
 * Same members as IBugTracking, but not derived from it.
 */
namespace Fentaza.Analytics
{
    public interface IBugTrackingService
    {
        void Init();
        void SubmitCustomEvent(string description = default(string));
    }
}
