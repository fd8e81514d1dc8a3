/*
 * Internal game object for this backend; UnityIAPLoader sets its InAppPurchase.
 */
using Fentaza.Analytics;

namespace Fentaza.IAP.UnityIAP {
	internal class UnityIAPGameObject : IAPGameObject {
		public UnityIAPGameObject() {
		}
	}


}
