/*
 * Read-only string settings covering the SDK, app bundle, store ids, device, location and
 * language, all exposed through getters only.
 */
namespace Fentaza.Core
{
    //(it is used for monetize, analytics, push, etc...)
    public interface ISharedSettings
    {
        string SdkVersion { get; }
        string BundleId { get; }
        string BundleVersion { get; }
        string ItunesStoreAppId { get; }
        string GooglePublicKey { get; }
        string AndroidVersionCode { get; }
        string IOSBuildNumber { get; }
        string DeviceId { get; }
        string Location { get; }
        string Language { get; }
    }
}
