/// <summary>
/// Holds an icon image's URL and size. Setting the URL drives the component: a non-null URL starts
/// a download when the component has an icon sprite, and null resets the icon and reports a failed
/// load.
/// </summary>
public class VmaxNativeImage{

	VMaxNativeAdComponent context;
	string _url;
	public int width;           // Width of the icon image
	public int height;          // Height of the icon image

	VmaxNativeImage()
	{

	}

	public VmaxNativeImage(VMaxNativeAdComponent context)
	{
		this.context = context;
	}

	public string url {
		get {
			return _url;
		}
		set {
			// _url is assigned before the check, so it also stores null.
			if ((_url = value) != null) {
				if (context.iconImageSprite != null)
					context.DownloadImage (value, context.iconImageSprite);
			}
			else {
				context.iconButton.image.sprite = context.originalImageSprite;
				context.iconButton.onClick.RemoveAllListeners();
				context.ThrowFailedToLoadAd();
			}
		}
	}

}
