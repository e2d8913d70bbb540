/*
 * Holds the integer codes for session modes and SoC models of the Java CasSessionManager type.
 * Each constant is marked obsolete and points to the constant of the same name on
 * ICasSessionManager.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Cas
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSessionManager", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager' type. This class will be removed in a future release.")]
	public abstract class CasSessionManager : global::Java.Lang.Object
	{
		/// <summary>
		/// The mode codes and the SoC codes reuse the same numbers (ModeMultiple and SocAml are
		/// both 1). A value is only meaningful if you know which of the two groups it came from.
		/// </summary>
		[Register ("MODE_MULTIPLE")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager.ModeMultiple'. This class will be removed in a future release.")]
		public const int ModeMultiple = 1;
		[Register ("MODE_SINGLE")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager.ModeSingle'. This class will be removed in a future release.")]
		public const int ModeSingle = 0;
		[Register ("SOC_AML")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager.SocAml'. This class will be removed in a future release.")]
		public const int SocAml = 1;
		[Register ("SOC_BCM")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager.SocBcm'. This class will be removed in a future release.")]
		public const int SocBcm = 2;
		[Register ("SOC_UNKNOWN")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Cas.ICasSessionManager.SocUnknown'. This class will be removed in a future release.")]
		public const int SocUnknown = 0;

		/// <summary>
		/// The internal constructor stops code outside this assembly from subclassing the type, so
		/// the type serves only as a holder for these constants.
		/// </summary>
		internal CasSessionManager ()
		{
		}
	}
}
