/*
 * Holds a serializable settings class for native ad scale and Admob native express ad width and
 * height, plus EventArgs subclasses that carry an error message, ad markup, or one or two
 * integers.
 */
using UnityEngine;		
using System;

namespace VMaxAdiOS{
	[System.Serializable]
	public class VMaxAdSettings
	{
		//Native Ad Setting
		public float adScale;

		//Admob Native Express Ad Settings
		public float nativeAdmobExpressAdWidth;
		public float nativeAdmobExpressAdHeight;

	}

	public class AdErrorMarkupArgs : EventArgs{
		public string Message { set; get; }
	} 

	public class AdReadyMarkupArgs : EventArgs{
		public string Markup { set; get; }
	}

	public class EventArgsWithInt : EventArgs{
		public int Value { set; get; }
	}

	/// <summary>
	/// Carries two integers in one event, read as Value1 and Value2.
	/// </summary>
	public class EventArgsWithIntWithInt : EventArgs{
		public int Value1 { set; get; }
		public int Value2 { set; get; }
	}
}
