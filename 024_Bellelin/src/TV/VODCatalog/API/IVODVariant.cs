/*
 * Describes one variant of a VOD: its texts, images, people, rating, timing, licensing, media
 * profiles and place in a series.
 */
using Bellelin.API;
using Bellelin.Core.Range;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
	public interface IVODVariant
	{
		/// <summary>
		/// Nullable members can report a value as unknown, which is distinct from false or zero.
		/// </summary>
		bool? HasTrailer { get; }

		string Title { get; }

		string Plot { get; }

		string Synopsis { get; }

		IEnumerable<ImageSource> Posters { get; }

		IEnumerable<ImageSource> BackgroundImages { get; }

		IEnumerable<IPerson> Actors { get; }

		IEnumerable<IPerson> Directors { get; }

		ParentalRating ParentalRating { get; }

		DateTime? ReleaseDate { get;}

		TimeSpan? Duration { get; }

		string Genre { get; }

		/// <summary>
		/// The licence period is held as one range of DateTime.
		/// </summary>
		IRange<DateTime> LicensePeriod { get; }

		uint? NumberOfRentals { get; }

		bool? IsNewRelease { get; }

		IEnumerable<IAudioProfile> AudioProfiles { get; }

		IEnumerable<IVideoProfile> VideoProfiles { get; }

		IEnumerable<Language> SubtitleLanguages { get; }

		string SeriesId { get; }

		string SeriesTitle { get; }

		/// <summary>
		/// Season and episode numbers are signed and nullable, unlike the unsigned rental count.
		/// </summary>
		int? SeasonNumber { get; }

		int? EpisodeNumber { get; }
	}
}
