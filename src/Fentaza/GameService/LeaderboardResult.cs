/*
 * Carries only the inherited success flag and error, with no scores.
 */
namespace Fentaza.GameService
{
    public class LeaderboardResult : GameServiceResult
    {
    }
}
