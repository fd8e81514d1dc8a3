namespace Fentaza.IAP
{
    /// <summary>
    /// Names the IAP's messages in BaseDebugLogger.
    /// </summary>
    public class IAPDebug
    {
    }
}
