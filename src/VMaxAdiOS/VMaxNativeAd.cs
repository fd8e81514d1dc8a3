/*
 * Enums for native ad formats and icon ad elements, both numbered from zero.
 */
namespace VMaxAdiOS
{
    public enum VMaxNativeAdType {
        VMaxNativeAdType_Icon = 0,
        /// <summary>
        /// Members without an explicit value count up from the one before, so Infeed is 1 and
        /// ContentStream is 2, and reordering them would change these values.
        /// </summary>
        VMaxNativeAdType_Infeed,
        VMaxNativeAdType_ContentStream
    }

    public enum VMaxNativeIconElement {
        VMaxNativeIconImageIcon = 0,
        VMaxNativeIconImageMedium,
        VMaxNativeIconImageMain,
        VMaxNativeIconTitle,
        VMaxNativeIconDesc2
    }
}
