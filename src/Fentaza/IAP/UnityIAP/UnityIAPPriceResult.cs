/*
 * Price lookup result. The success constructor records the numeric price plus an optional
 * localized price string and currency code, both defaulting to empty strings. The failure
 * constructor records only the id, the error and the cancel flag, and leaves the price fields
 * unassigned.
 */
using System;

namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPPriceResult : IAPPriceResult {
		public UnityIAPPriceResult(string itemId, float price, string localPrice = "", string currencyCode = "") {
			ItemId = itemId;
			IsSuccess = true;
			Price = price;
			LocalPrice = localPrice;
			CurrencyCode = currencyCode;
		}
		public UnityIAPPriceResult(string itemId, Exception error, Boolean isCancelled = false) {
			ItemId = itemId;
			IsSuccess = false;
			Error = error;
			IsCancelled = isCancelled;
		}

		public override string ToString ()
		{
			return string.Format ("[UnityIAPPriceResult: LocalPrice={0}, Price={1}, CurrencyCode={2}, ItemId={3}, IsSuccess={4}, Error={5}, IsCancelled={6}]", LocalPrice, Price, CurrencyCode, ItemId, IsSuccess, Error, IsCancelled);
		}
	}
}
