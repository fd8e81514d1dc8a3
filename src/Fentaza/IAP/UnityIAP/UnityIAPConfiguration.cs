/*
 * Loads the purchasable-item inventory from JSON, then gives each item a LocalId for the store of
 * the current platform: its StoreIds entry for that store, or else its Id. The list properties
 * filter this inventory by purchase type, and each one builds a new list.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
using Uniject;

namespace Fentaza.IAP.UnityIAP {
	/// <summary>
	/// The inventory (Resources/IAPInventory.json), with each item's LocalId taken from the store of the platform.
	/// </summary>
	public class UnityIAPConfiguration : IIAPConfiguration {
		[JsonProperty] public string iOSSKU { get; private set; }
		[JsonProperty] public string GooglePlayPublicKey { get; private set; }
		[JsonProperty] public ValidationMode ValidationMode { get; private set; }
		[JsonProperty] List<UnityIAPPurchasableItem> Items = new List<UnityIAPPurchasableItem>();

		public UnityIAPConfiguration(string json, RuntimePlatform platform, ILogger logger) {
			// Fills this instance in place, and [JsonProperty] lets it reach the private setters
			// and the private Items list.
			JsonConvert.PopulateObject(json, this);
			var store = ToBillingPlatform(platform);
			string localId;
			foreach (var item in Items) {
				// For example, an item with StoreIds {GooglePlay: "x"} gets LocalId "x" on
				// Android, but on iPhone, or when StoreIds is null, it gets its Id.
				item.LocalId = item.StoreIds != null && item.StoreIds.TryGetValue(store, out localId) ? localId : item.Id;
			}
			logger.Log("{0} purchasable items for {1}", Items.Count, store);
		}

		static BillingPlatform ToBillingPlatform(RuntimePlatform platform) {
			switch (platform) {
				case RuntimePlatform.Android:
					return BillingPlatform.GooglePlay;
				case RuntimePlatform.IPhonePlayer:
					return BillingPlatform.AppleAppStore;
				default:
					// Any platform other than Android and iPhone maps to the UnityEditor store.
					return BillingPlatform.UnityEditor;
			}
		}

		public List<IPurchasableItem> AllPurchasableItems {
			get { return Items.Cast<IPurchasableItem>().ToList(); }
		}

		public List<IPurchasableItem> AllNonConsumablePurchasableItems {
			get { return OfType(PurchaseType.NonConsumable); }
		}

		public List<IPurchasableItem> AllConsumablePurchasableItems {
			get { return OfType(PurchaseType.Consumable); }
		}

		public List<IPurchasableItem> AllSubscriptions {
			get { return OfType(PurchaseType.Subscription); }
		}

		List<IPurchasableItem> OfType(PurchaseType type) {
			return AllPurchasableItems.Where(item => item.PurchaseType == type).ToList();
		}

		public IPurchasableItem GetItemById(string id) {
			// Matches on Id, not LocalId. It gives null when no item matches, and the first one
			// when several share the id.
			return Items.FirstOrDefault(item => item.Id == id);
		}
	}
}
