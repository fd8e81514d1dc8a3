/*
 * Leaderboard contract that reports bools instead of result objects; ShowView takes no callback at
 * all.
 */
using System;

namespace Fentaza.GameService
{
    public interface ILeaderboardService
    {
        bool IsAuthenticated { get; }

        void Authenticate(Action<bool> onAuthenticated);

        void Init(Action<bool> onInitComplete);

        void SubmitScore(string leaderboardKey, int score, Action<bool> success);

        void ShowView();
    }
}
