/*
 * Purchase transaction result. UnityIAP uses the failure constructor for failed purchases and
 * failed online validation, with the item id, error and cancel flag. The success constructor
 * records price, localized price, currency, transaction id and the receipt JSON, which
 * validationStream decodes to reach its Payload.
 */
using System;
using Fentaza.Util;

namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPTransactionResult : IAPTransactionResult {
			public UnityIAPTransactionResult(string itemId, Exception error, Boolean isCancelled = false) {
				IsSuccess = false;
				ItemId = itemId;
				Error = error;
				IsCancelled = isCancelled;
			}

			public UnityIAPTransactionResult(string itemId, float price, string localPrice, string currencyCode, string transactionId, string receipt) {
				IsSuccess = true;
				ItemId = itemId;
				Price = price;
				LocalPrice = localPrice;
				CurrencyCode = currencyCode;
				TransactionId = transactionId;
				Receipt = receipt;
			}


			public override string ToString ()
			{
				return string.Format ("[UnityIAPTransactionResult: LocalPrice={0}, Price={1}, CurrencyCode={2}, ItemId={3}, IsSuccess={4}, Error={5}, IsCancelled={6}, TransactionId={7}, Receipt={8}]", LocalPrice, Price, CurrencyCode, ItemId, IsSuccess, Error, IsCancelled, TransactionId, Receipt);
			}
			
	}
}
