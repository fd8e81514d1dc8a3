/*
 * Downloads an ad image in a coroutine and reports the outcome to the given VMaxNativeAdComponent
 * through OnDownLoadComplete. A failure passes null. A success builds a centred sprite from the
 * texture, assigns it to the Image and passes that sprite.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VMaxNativeUtil : MonoBehaviour
{

	public void downloadImg(VMaxNativeAdComponent context, string url, Image image)
	{
		StartCoroutine (downloadImage (context, url, image));
	}

	private IEnumerator downloadImage(VMaxNativeAdComponent context, string url, Image image)
	{
		Texture2D texture = new Texture2D (1, 1);
		WWW www = new WWW (url);
		yield return www;
		if (www.error != null) {
			Debug.Log ("Error Code : 900");
			context.OnDownLoadComplete(null);
		} else if (www.texture.width == 8 && www.texture.height == 8) {
			Debug.Log ("Error Code : 901");
			if (url.Contains("=")){
				url = url.Split('=')[0];
				StartCoroutine (downloadImage (context, url, image));
			} else {
				context.OnDownLoadComplete(null);
			}
		} else {
			www.LoadImageIntoTexture (texture);
			image.sprite = Sprite.Create (texture, new Rect (0.0f, 0.0f, texture.width, texture.height), new Vector2(0.5f,0.5f));
			context.OnDownLoadComplete(image.sprite);
		}
	}

}
