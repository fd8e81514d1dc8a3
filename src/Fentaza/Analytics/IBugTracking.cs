/*
 * Bug tracking contract; the description of SubmitCustomEvent defaults to null.
 */
namespace Fentaza.Analytics
{
    public interface IBugTracking
    {
        void Init();
        void SubmitCustomEvent(string description = default(string));
    }
}
