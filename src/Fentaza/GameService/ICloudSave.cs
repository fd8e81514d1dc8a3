/*
 * Key-based cloud storage contract with string payloads; the existence check, download, upload and
 * delete each report through their own result type, and IsAuthenticated exposes login state.
 */
namespace Fentaza.GameService
{
    public interface ICloudSave
    {
        bool IsAuthenticated { get; }

        void Authenticate(GameServiceDelegate<GameServiceAuthenticateResult> onAuthenticated);

        void Init(GameServiceDelegate<GameServiceResult> callback);

        void IsExist(string key, GameServiceDelegate<CloudSaveCheckResult> isExist);

        void Download(string key, GameServiceDelegate<CloudSaveResult> result);

        void Upload(string key, string data, GameServiceDelegate<CloudSaveResult> result);

        void Delete(string key, GameServiceDelegate<CloudSaveDeleteResult> result);
    }
}
