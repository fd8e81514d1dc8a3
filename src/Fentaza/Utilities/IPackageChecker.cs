#if UNITY_ANDROID
namespace Fentaza.Utilities
{
    public interface IPackageChecker
    {
        bool isPackageInstalled (string identifier);
    }
}
#endif
