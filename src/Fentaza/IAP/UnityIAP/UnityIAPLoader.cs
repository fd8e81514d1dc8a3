/*
 * Loader that takes a UnityIAPGameObject from ComponentFactory and attaches a UnityIAP built with
 * its AnalyticsService.
 */
using Fentaza.Analytics;
using Fentaza.IAP;

namespace Fentaza.IAP.UnityIAP {
	internal class UnityIAPLoader: IAPLoader
	{
		public UnityIAPLoader() {
			
		}


		public override IAPGameObject IAPGO
		{
			get
			{
				var go = ComponentFactory.GetComponent<UnityIAPGameObject>();
				// Each read of IAPGO builds a new UnityIAP, with its own service, and assigns it
				// to the returned component.
				go.InAppPurchase = new UnityIAP(AnalyticsService); 
				return go;
			}
		}

	}
}
