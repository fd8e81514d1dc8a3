/*
 * Generic result callback; the constraint ensures that each result exposes IsSuccess and Error.
 */
namespace Fentaza.GameService
{
    public delegate void GameServiceDelegate<T>(T result) where T : IGameServiceResult;
}
