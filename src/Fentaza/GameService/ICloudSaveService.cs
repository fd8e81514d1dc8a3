/*
 * Cloud save contract that mirrors ICloudSave, except that Authenticate, Init and Delete report a
 * plain bool rather than a result object.
 */
using System;
namespace Fentaza.GameService
{
    public interface ICloudSaveService
    {
        bool IsAuthenticated { get; }

        void Authenticate(Action<bool> onAuthenticated);

        void Init(Action<bool> onInitComplete);

        void IsExist(string key, GameServiceDelegate<CloudSaveCheckResult> isExist);

        void Download(string key, GameServiceDelegate<CloudSaveResult> result);

        void Upload(string key, string data, GameServiceDelegate<CloudSaveResult> result);
    
        void Delete(string key, Action<bool> result);

    }
}
