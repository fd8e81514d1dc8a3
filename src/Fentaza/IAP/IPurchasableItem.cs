/*
 * Describes a store item: id, purchase type, availability, names, localized store data, price
 * fields, a local id and the base64 receipt.
 */
namespace Fentaza.IAP
{
    public interface IPurchasableItem
    {
        bool AvailableToPurchase { get; }
        string Id { get; }
        PurchaseType PurchaseType { get; }
        string name {get;}
        string description {get;}
        /// <summary>
        /// localizedPrice and priceInLocalCurrency are both decimals, kept apart from the string
        /// form localizedPriceString.
        /// </summary>
        decimal localizedPrice {get;}
        string localizedPriceString {get;}
        string localizedTitle {get;}
        string localizedDescription {get;}
        string isoCurrencySymbol {get;}
        decimal priceInLocalCurrency {get;}
        int priceTier {get;}
        string LocalId {get;}
        string receipt {get;} //base64 receipt
        string templatePriceId { get; } //could be shared to other languages -> for price tier

    }
}
