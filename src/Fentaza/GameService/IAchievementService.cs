/*
 * Achievement contract like IAchievement, except that Authenticate and Init report a plain bool
 * instead of a result object.
 */
using System;

namespace Fentaza.GameService
{
    public interface IAchievementService
    {
        bool IsAuthenticated { get; }

        void Authenticate(Action<bool> onAuthenticated);

        void Init(Action<bool> onInitComplete);

        void TriggerAchievement(string achievementId, GameServiceDelegate<AchievementResult> callback);

        void ShowView(GameServiceDelegate<GameServiceResult> callback);
    }
}
