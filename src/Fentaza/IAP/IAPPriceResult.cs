/*
 * Gives the price as a float, as a localized display string and as a currency code.
 */
namespace Fentaza.IAP
{
    public class IAPPriceResult : IAPItemResult
    {
        public float Price { get; protected set; }
        public string LocalPrice { get; protected set; }
        public string CurrencyCode { get; protected set; }
    }
}
