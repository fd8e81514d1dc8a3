/*
 * The outcome of a purchase: the item's price as a float, as a display string and as a currency,
 * plus the transaction id and receipt text.
 */
namespace Fentaza.IAP
{
    public class IAPTransactionResult : IAPItemResult
    {
        public float Price { get; protected set; }
        public string LocalPrice { get; protected set; }
        public string CurrencyCode { get; protected set; }
        public string TransactionId { get; protected set; }
        public string Receipt { get; protected set; }
    }
}
