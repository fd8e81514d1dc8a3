/*
 * Achievement contract in which authentication, init, triggering and showing the view all report
 * through GameServiceDelegate results, so callers get IsSuccess and Error each time.
 */
namespace Fentaza.GameService
{
    public interface IAchievement
    {
        bool IsAuthenticated { get; }

        void Authenticate(GameServiceDelegate<GameServiceAuthenticateResult> onAuthenticated);

        void Init(GameServiceDelegate<GameServiceResult> callback);

        void TriggerAchievement(string achievementId, GameServiceDelegate<AchievementResult> callback);

        void ShowView(GameServiceDelegate<GameServiceResult> callback);
    }
}
