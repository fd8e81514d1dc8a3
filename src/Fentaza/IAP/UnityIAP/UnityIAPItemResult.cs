/*
 * Item result with two shapes: the constructor taking only an id marks success, and the error
 * constructor marks failure with an optional cancel flag.
 */
using System;
namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPItemResult : IAPItemResult {
		public UnityIAPItemResult(string itemId) {
			ItemId = itemId;
			IsSuccess = true;
		}
		public UnityIAPItemResult(string itemID, Exception error, Boolean isCancelled = false) {
			ItemId = itemID;
			IsSuccess = false;
			Error = error;
			IsCancelled = isCancelled;
		}

		public override string ToString ()
		{
			return string.Format ("[UnityIAPItemResult: ItemId={0}, IsSuccess={1}, Error={2}, IsCancelled={3}]", ItemId, IsSuccess, Error, IsCancelled);
		}
	}
}
