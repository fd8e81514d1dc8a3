using System.Collections.Generic;

namespace Fentaza.Analytics
{
    // This interface is based on the AWS Mobile InSight SDK
    public interface IAnalytics
    {
        void Init();
        void SendCustomEvent(string customEventName, Dictionary<string, object> eventData);
        /// <summary>
        /// Timed events are keyed by name, so StopTimedEvent must pass the same string that started
        /// it.
        /// </summary>
        void StartTimedEvent(string timedEventName);
        void StopTimedEvent(string timedEventName);
        void ClearTimedEvents();
        void PauseSession();
        void ResumeSession();
    }
}
