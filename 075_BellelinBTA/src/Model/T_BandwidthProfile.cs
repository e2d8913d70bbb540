namespace Bellelin.BTA.Model
{
	//////////////
	//   BANDWIDTH PROFILES
	//////////////

	public class T_BandwidthProfile
	{
		/// <summary>
		/// These wire names do not follow one casing scheme ("bandwidth", "AllowedMTPs",
		/// "TargetAdenabled", "BWPName"), and "Bandwith" is spelled that way in the constant's
		/// name. Keep each string exactly as written.
		/// </summary>
		internal const string PropertyBandwith = "bandwidth";
		internal const string PropertyAllowedMtps = "AllowedMTPs";
		internal const string PropertyIsTargetAdEnabled = "TargetAdenabled";
		internal const string PropertyTargetAdDownloadBandwidth = "TargetAdDownLoadBandwidth";
		internal const string PropertyBandwidthProfileName = "BWPName";

		/// <summary>
		/// Encoding bitrate in bits (as integer). Unique value per BandwidthProfile.
		///
		/// Format: {number}[M|K]
		///
		/// Examples: 900K, 2500K
		/// </summary>
		public int Bandwidth { get; set; }

		/// <summary>
		/// A representation of a list of MTPs
		/// </summary>
		public T_TOP_MediaTypeProfilesList AllowedMtps { get; set; }

		/// <summary>
		/// <see langword="true" /> if the stream may contain ads, <see langword="null" /> or <see langword="false" /> otherwise
		/// </summary>
		public bool? IsTargetAdEnabled { get; set; }

		/// <summary>
		/// [HAS NO EFFECT ANYMORE - This configuration takes PRIO]
		/// 50 = 50 kb/s
		/// 500 = 500 kb/s
		/// 2000 = 2000 kb/s
		/// 5000 = 5000 kb/s
		/// </summary>
		public int? TargetAdDownloadBandwidth { get; set; }

		/// <summary>
		/// Name of the BandwidthProfile. Unique value common to the All BandwidthProfiles listed per UBDL instance.
		/// </summary>
		public string BwpName { get; set; }

	} //-->END CLASS DEFINITION T_BandwidthProfile
} //-->END NAMESPACE Bellelin.BTA.Model
