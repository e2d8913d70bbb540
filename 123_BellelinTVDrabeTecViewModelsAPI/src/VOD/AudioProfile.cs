/*
 * Pairs an audio compression with a language in two readonly fields; the constructor accepts null
 * for either.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
	public class AudioProfile
	{
		#region Public Properties

		public readonly AudioCompression Compression;

		public readonly Language Language;

		#endregion

		#region Constructors

		public AudioProfile(AudioCompression compression, Language language)
		{
			Compression = compression;

			Language = language;
		}

		#endregion
	}
}
