/*
 * A plain data holder for one inventory item. Every property can be set freely except LocalId,
 * which only this assembly can set and which UnityIAPConfiguration fills from StoreIds on load.
 */
using System.Collections.Generic;

namespace Fentaza.IAP.UnityIAP {
	/// <summary>
	/// An item of the inventory; StoreIds holds its id in each BillingPlatform's store where that differs.
	/// </summary>
	public class UnityIAPPurchasableItem : IPurchasableItem {
		public bool AvailableToPurchase { get; set; }
		public string Id { get; set; }
		public PurchaseType PurchaseType { get; set; }
		/// <summary>
		/// May be null, or may lack the current platform's store, and then LocalId falls back to
		/// Id.
		/// </summary>
		public Dictionary<BillingPlatform, string> StoreIds { get; set; }
		public string name { get; set; }
		public string description { get; set; }
		public decimal localizedPrice { get; set; }
		public string localizedPriceString { get; set; }
		public string localizedTitle { get; set; }
		public string localizedDescription { get; set; }
		public string isoCurrencySymbol { get; set; }
		public decimal priceInLocalCurrency { get; set; }
		public int priceTier { get; set; }
		public string LocalId { get; internal set; }
		public string receipt { get; set; }
		public string templatePriceId { get; set; }
	}
}
