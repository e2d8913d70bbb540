/*
 * Holds a stream's audio, DRM, video-resolution and subtitle-language options as four public,
 * reassignable fields, filled once by the constructor.
 */
using System.Collections.ObjectModel;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	public class StreamConfiguration
	{
		#region Public Properties

		public ReadOnlyCollection<AudioProfile> AudioProfiles;

		public ReadOnlyCollection<DRMProfile> DrmProfiles;

		public ReadOnlyCollection<VideoResolution> VideoResolutions;

		public ReadOnlyCollection<Language> SubtitleLanguages;

		#endregion

		#region Constructors

		/// <summary>
		/// Stores the given references without copying or null checks, so a null argument leaves
		/// its field null.
		/// </summary>
		public StreamConfiguration(ReadOnlyCollection<AudioProfile> audioProfiles, ReadOnlyCollection<DRMProfile> drmProfiles, ReadOnlyCollection<VideoResolution> videoResolutions, ReadOnlyCollection<Language> subtitleLanguages)
		{
			AudioProfiles = audioProfiles;

			DrmProfiles = drmProfiles;

			VideoResolutions = videoResolutions;

			SubtitleLanguages = subtitleLanguages;
		}

		#endregion
	}
}
