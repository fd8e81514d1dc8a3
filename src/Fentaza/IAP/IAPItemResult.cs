/*
 * An IAPResult plus the id of the item that the result concerns.
 */
namespace Fentaza.IAP
{
    public class IAPItemResult : IAPResult
    {
        public string ItemId { get; protected set; }
    }
}
