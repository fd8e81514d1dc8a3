/*
 * Has the same shape as GameServiceResult: a success flag and an exception.
 */
namespace Fentaza.GameService
{
    public class CloudSaveResult : GameServiceResult
    {
    }
}
