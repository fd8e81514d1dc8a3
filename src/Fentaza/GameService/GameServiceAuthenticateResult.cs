/*
 * Reduces an authentication outcome to the inherited IsSuccess and Error pair.
 */
namespace Fentaza.GameService
{
    public class GameServiceAuthenticateResult : GameServiceResult
    {
    }
}
