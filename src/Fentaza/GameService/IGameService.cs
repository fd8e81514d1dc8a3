/*
 * Minimal game service contract: Init, whose callback defaults to null.
 */
namespace Fentaza.GameService
{
    public interface IGameService
    {
        void Init(GameServiceDelegate<GameServiceResult> callback = null);
    }
}
