/// <summary>
/// Binds a native ad to its component and creates its icon image against that same component.
/// </summary>
public class VmaxNativeAd{

	VMaxNativeAdComponent context;
	public VmaxNativeImage iconImage;    // Icon of the ad

	private VmaxNativeAd()
	{

	}
	
	public VmaxNativeAd(VMaxNativeAdComponent context)
	{
		this.context = context;
		this.iconImage = new VmaxNativeImage(context);
	}

}
