/*
 * Wraps an Android Java reward video plugin object and forwards each method to the Java method of
 * the same name, passing any argument unchanged.
 */
using UnityEngine;
 
public class RewardVideo : MonoBehaviour  {
 
	AndroidJavaObject aObj;
	/// <summary>
	/// The wallet element name goes to the Java constructor, and every other method calls into the
	/// object created here.
	/// </summary>
	public RewardVideo(string walletElementName) {
		this.aObj = new AndroidJavaObject("com.vmax.unity.plugin.android.RewardVideoPlugin", walletElementName);
	}
 
	public void setDelegate() {
		this.aObj.Call("setDelegate");
	}
 
	public void setCallbackHandlerName(string callbackHandlerName) {
		this.aObj.Call("setCallbackHandlerName", callbackHandlerName);
	}
 
	public void setPrePopupEnabled(bool enabled) {
		this.aObj.Call("setPrePopupEnabled", enabled);
	}
 
	public void setPostPopupEnabled(bool enabled) {
		this.aObj.Call("setPostPopupEnabled", enabled);
	}
 
	public void setNoFillPopupEnabled(bool enabled) {
		this.aObj.Call("setNoFillPopupEnabled", enabled);
	}
	public void setImpressionCapPopupEnabled(bool enabled) {
		this.aObj.Call("setImpressionCapPopupEnabled", enabled);
	}
 
	public void setAdInterruptedPopup(bool enabled) {
		this.aObj.Call("setAdInterruptedPopup", enabled);
	}
}
