/*
 * Android subscription model that adds nothing to SubscriptionModel.
 */
namespace Fentaza.IAP.UnityIAP {
	public class UnityIAPAndroidSubscription : SubscriptionModel
	{
		public UnityIAPAndroidSubscription ()
		{
		}
	}
}
