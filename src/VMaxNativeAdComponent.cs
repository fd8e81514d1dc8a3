/*
 * Starts each image download on a new helper object, and raises OnFailedToLoadAd when a download
 * returns a null sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class VMaxNativeAdComponent : MonoBehaviour
{
	public Image iconImageSprite;
	public Button iconButton;
	public Sprite originalImageSprite;

	/// <summary>
	/// The empty delegate lets the event be raised when it has no subscribers.
	/// </summary>
	public event EventHandler OnFailedToLoadAd = delegate { };

	public void DownloadImage(string url, Image image)
	{
		new GameObject("VMaxNativeUtil").AddComponent<VMaxNativeUtil>().downloadImg(this, url, image);
	}

	public void OnDownLoadComplete(Sprite sprite)
	{
		if (sprite == null) {
			ThrowFailedToLoadAd();
		}
	}

	public void ThrowFailedToLoadAd()
	{
		OnFailedToLoadAd(this, EventArgs.Empty);
	}
}
