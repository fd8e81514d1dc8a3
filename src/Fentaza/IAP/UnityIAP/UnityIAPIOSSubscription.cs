/*
 * iOS subscription record that keeps purchase, expiry and cancellation dates and decides from the
 * local clock whether the subscription is still active.
 */
using System;

namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPIOSSubscription : SubscriptionModel {
		DateTime PurchaseDate;
		DateTime SubscriptionExpirationDate;
		DateTime CancellationDate;

		public UnityIAPIOSSubscription (string id, DateTime purchaseDate, DateTime subscriptionExpirationDate, DateTime cancellationDate)
		{
			ProductId = id;
			PurchaseDate = purchaseDate;
			SubscriptionExpirationDate = subscriptionExpirationDate;
			CancellationDate = cancellationDate;
		}

		public override bool IsSubsricbtionActive ()
		{
			// A subscription is active before its expiry date if it was never cancelled
			// (DateTime.MinValue) or its cancellation date is still in the future. For example,
			// expiry tomorrow with no cancellation is active, but the same subscription cancelled
			// yesterday is not.
			return DateTime.Now < SubscriptionExpirationDate && (CancellationDate == DateTime.MinValue || CancellationDate > DateTime.Now);
		}

		public override string ToString ()
		{
			return string.Format ("[UnityIAPSubscription: ProductId={0}, PurchaseDate={1}, SubscriptionExpirationDate={2} CancellationDate={3}]", ProductId, PurchaseDate.ToString(), SubscriptionExpirationDate.ToString(), CancellationDate.ToString());
		}


	}
}
