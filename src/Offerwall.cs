/*
 * Creates an Android Java offerwall plugin object from a wallet element name.
 */
using UnityEngine;
 
public class Offerwall : MonoBehaviour  {
 
	AndroidJavaObject aObj;
	public Offerwall(string walletElementName) {
		this.aObj = new AndroidJavaObject("com.vmax.unity.plugin.android.OfferwallPlugin", walletElementName);
	}
}
