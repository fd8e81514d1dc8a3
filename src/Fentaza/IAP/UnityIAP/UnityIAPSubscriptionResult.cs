/*
 * Subscription query result that holds a list of SubscriptionModel entries on success, or an error
 * and cancel flag on failure.
 */
using System;
using System.Collections.Generic;

namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPSubscriptionResult : IAPSubscriptionResult
	{
		
		public UnityIAPSubscriptionResult (List<SubscriptionModel> subbedIAP)
		{
			IsSuccess = true;
			IsCancelled = false;
			subscribedList = subbedIAP;
		}

		public UnityIAPSubscriptionResult(Exception error, Boolean isCancelled = false) {
			Error = error;
			IsCancelled = isCancelled;
			IsSuccess = false;
		}


		public override string ToString ()
		{
			string subsList = string.Empty;
			// The failure constructor assigns no list, hence the null check. Each entry's own
			// ToString is joined with a comma and a newline, so an iOS entry prints its dates.
			if (subscribedList != null) {
				string[] subs = new string[subscribedList.Count];
				for (int i = 0; i < subscribedList.Count; i++) {
					subs [i] = subscribedList [i].ToString ();
				}
				subsList = string.Join (",\n", subs);
			}
			return string.Format ("[UnityIAPSubscriptionResult: Subscription={0},\n IsSuccess={1} IsCancelled={2} Error={3}]", subsList, IsSuccess, IsCancelled, Error);
		}
	}
}
