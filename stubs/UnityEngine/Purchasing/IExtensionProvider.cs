// Stand-in for Unity IAP's IExtensionProvider: a store's own extensions.
namespace UnityEngine.Purchasing
{
    public interface IExtensionProvider
    {
        T GetExtension<T>();
    }
}
