using System.Collections.Generic;

namespace Fentaza.IAP
{
    /// <summary>
    /// IAP configuration which contains all of the information
    /// - AppleAppStore product ids
    /// - Google Products public key
    /// - Purchasable items
    /// - Validation mode (None for non-validation, Local for validate with public key, Online for validate with server).
    /// </summary>
    public interface IIAPConfiguration
    {
        string iOSSKU { get; }
        /// <summary>
        /// Used by Local validation, which per ValidationMode applies to GooglePlay only.
        /// </summary>
        string GooglePlayPublicKey { get; }
        /// <summary>
        /// Chooses among None, Local and Online; None is also the default value of the enum.
        /// </summary>
        ValidationMode ValidationMode { get; }
        List<IPurchasableItem> AllPurchasableItems { get; }
        List<IPurchasableItem> AllNonConsumablePurchasableItems { get; }
        List<IPurchasableItem> AllConsumablePurchasableItems { get; }
        List<IPurchasableItem> AllSubscriptions { get; }
        IPurchasableItem GetItemById(string id);
    }
}
