/*
 * Adds no fields, so a delete outcome is just IsSuccess and Error.
 */
namespace Fentaza.GameService
{
    public class CloudSaveDeleteResult : GameServiceResult
    {
    }
}
