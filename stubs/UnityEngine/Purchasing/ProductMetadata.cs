// Stand-in for Unity IAP's ProductMetadata: a product's price as the store's catalogue gives it.
namespace UnityEngine.Purchasing
{
    public class ProductMetadata
    {
        public decimal localizedPrice { get; set; }
        public string localizedPriceString { get; set; }
        public string isoCurrencyCode { get; set; }
    }
}
