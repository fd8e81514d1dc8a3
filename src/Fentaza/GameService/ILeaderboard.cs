/*
 * Leaderboard contract: scores are ints submitted under a string key, and every operation reports
 * through a GameServiceDelegate result.
 */
namespace Fentaza.GameService
{
    public interface ILeaderboard
    {
        bool IsAuthenticated { get; }

        void Authenticate(GameServiceDelegate<GameServiceAuthenticateResult> onAuthenticated);

        void Init(GameServiceDelegate<GameServiceResult> callback);

        void SubmitScore(string leaderboardKey, int score, GameServiceDelegate<LeaderboardResult> result);

        void ShowView(GameServiceDelegate<GameServiceResult> result);
    }
}
