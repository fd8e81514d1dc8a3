using System;

namespace Fentaza.GameService
{
    /// <summary>
    /// Service wrapper; authentication outcome is a bare bool with no error detail.
    /// </summary>
    public interface IAnnouncementService
    {
        void Init(GameServiceDelegate<GameServiceResult> callback);
        void Authenticate(Action<bool> onLoggedIn); // only works when you use server
        void GetAnnouncements(GameServiceDelegate<IAnnouncementResult> result); // only works when you use server
    }
}
