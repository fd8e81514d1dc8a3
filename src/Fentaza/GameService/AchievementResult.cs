/*
 * Inherits IsSuccess and Error from GameServiceResult and adds nothing else.
 */
namespace Fentaza.GameService
{
    public class AchievementResult : GameServiceResult
    {
    }
}
