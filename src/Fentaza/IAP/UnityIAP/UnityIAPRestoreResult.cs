/*
 * Restore result that holds the restored item ids on success, or an error and cancel flag on
 * failure.
 */
using System;
using System.Collections.Generic;

using Fentaza.IAP;
namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPRestoreResult : IAPRestoreResult {
		public UnityIAPRestoreResult(List<string> itemIds) {
			ItemIds = itemIds;
			IsSuccess = true;
		}

		public UnityIAPRestoreResult(Exception error, Boolean isCancelled = false) {
			IsSuccess = false;
			Error = error;
			IsCancelled = isCancelled;
		}

		public override string ToString ()
		{
			string restoredProductIds = string.Empty;
			// The failure constructor does not assign ItemIds, so this check prints an empty list
			// instead of dereferencing null. Ids are joined with commas, so ["a","b"] prints as
			// a,b.
			if (ItemIds != null) {
				restoredProductIds = string.Join (",", ItemIds.ToArray ());
			}
			return string.Format ("[UnityIAPRestoreResult: ItemIds={0}, IsSuccess={1}, Error={2}, IsCancelled={3}]", restoredProductIds, IsSuccess, Error, IsCancelled);
		}
	}
}
