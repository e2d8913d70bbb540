using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
	using IVideoProfile = Bellelin.TV.VODCatalog.API.IVideoProfile;
	using VideoResolutionStandard = Bellelin.TV.VODCatalog.API.VideoResolutionStandard;
	using VideoEncoding = Bellelin.TV.VODCatalog.API.VideoEncoding;

	/// <summary>
	/// A video profile for a quality (and other things) for a specific <see cref="Bellelin.TV.VODCatalog.API.IVODVariant"/> object.
	/// </summary>
	public class VideoProfile : IVideoProfile
	{
		/// <summary>
		/// The quality this profile covers.
		/// </summary>
		public VideoResolutionStandard Quality { get; set; }

		/// <summary>
		/// The encoding of the profile.
		/// </summary>
		public VideoEncoding Encoding { get; set; }

		/// <summary>
		/// The bit rate in Mbps
		/// </summary>
		public ulong BitrateMbps { get; set; }
	}
}
