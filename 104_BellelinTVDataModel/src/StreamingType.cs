/*
 * Enumerates streaming types as named instances combining a transport with DRM or clear delivery,
 * exposed through a static list.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	public class StreamingType
	{
		/// <summary>
		/// This expression-bodied property reads the field at call time, so declaring it first does
		/// not expose an uninitialized list.
		/// </summary>
		public static List<StreamingType> Values => _Values;

		/// <summary>
		/// Null, so it is excluded from Values.
		/// </summary>
		public static readonly StreamingType Undefined = null;
		public static readonly StreamingType HLS_Verimatrix = new StreamingType("HLS_Verimatrix");
		public static readonly StreamingType HLS_Fairplay = new StreamingType("HLS_Fairplay");
		public static readonly StreamingType HLS_Clear = new StreamingType("HLS_Clear");
		public static readonly StreamingType MSS_PlayReady = new StreamingType("MSS_PlayReady");
		public static readonly StreamingType MSS_Clear = new StreamingType("MSS_Clear");
		public static readonly StreamingType Dash_Widevine = new StreamingType("Dash_Widevine");
		public static readonly StreamingType Dash_Clear = new StreamingType("Dash_Clear");
		public static readonly StreamingType IPTV_Verimatrix = new StreamingType("IPTV_Verimatrix");

		/// <summary>
		/// Field initializers run in textual order, so this list must stay after the instances it
		/// holds.
		/// </summary>
		private static readonly List<StreamingType> _Values = new List<StreamingType> 
		{
			HLS_Verimatrix, 
			HLS_Fairplay, 
			HLS_Clear, 
			MSS_PlayReady, 
			MSS_Clear, 
			Dash_Widevine, 
			Dash_Clear, 
			IPTV_Verimatrix
		};

		/// <summary>
		/// Stores the string passed to the constructor, for example "Dash_Widevine".
		/// </summary>
		public readonly string Name;

		/// <summary>
		/// Protected rather than private, so subclasses can create further instances that Values
		/// does not list.
		/// </summary>
		protected StreamingType(string name)
		{
			Name = name;
		}
	}
}
