/*
 * Holds only GameServiceResult's success flag and error, with no fields for the check.
 */
namespace Fentaza.GameService
{
    public class CloudSaveCheckResult : GameServiceResult
    {
    }
}
