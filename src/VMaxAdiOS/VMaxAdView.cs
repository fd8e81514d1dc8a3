/*
 * Option enums for user gender, country filtering and test mode, each member pinned to an explicit
 * integer value.
 */
using VMaxAdiOS.NativeCallbacks;

namespace VMaxAdiOS
{
	public enum VMaxUserGender
	{
		Male = 77,
		Female = 70,
	}

	public enum VMaxCountryOption
	{
		Exclude = 1,
		Allow = 2,
	}

	public enum VMaxTestModeType
	{
		Test_Mode_Not_Available = 0,
		Test_Mode_via_ADVID = 1,
		Test_Mode_via_ID_FROM_NETWORKS = 2,
		Test_Mode_via_ID_FOR_ALL_DEVICES = 3,
	}
}
