/*
 * Delegate signatures for callbacks; all but the first take an int ad reference, followed by
 * nothing, a string, one int or two ints.
 */
namespace VMaxAdiOS.NativeCallbacks
{
	public delegate void VMaxAdSDKCallbackWithInt(int completed, int value);
	public delegate void VMaxAdCallback(int VMaxAdRef);
	public delegate void VMaxAdCallbackWithString(int VMaxAdRef, string message);
	public delegate void VMaxAdCallbackWithInt(int VMaxAdRef, int value);
	public delegate void VMaxAdCallbackWithIntWithInt(int VMaxAdRef, int value1, int value2);
}
