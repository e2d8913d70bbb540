using Bellelin.Core.Range;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// VOD Variant.
    /// </summary>
    public interface IVODVariant
    {
        /// <summary>
        /// Has Trailer
        /// </summary>
        bool? HasTrailer { get; }

        /// <summary>
        /// Title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Plot.
        /// </summary>
        string Plot { get; }

        /// <summary>
        /// Synopsis.
        /// </summary>
        string Synopsis { get; }

        /// <summary>
        /// Posters list.
        /// </summary>
        IEnumerable<ImageSource> Posters { get; }

        /// <summary>
        /// Actors list.
        /// </summary>
        IEnumerable<IPerson> Actors { get; }

        /// <summary>
        /// Directors list.
        /// </summary>
        IEnumerable<IPerson> Directors { get; }

        /// <summary>
        /// Parental rating.
        /// </summary>
        ParentalRating ParentalRating { get; }

        /// <summary>
        /// Release date.
        /// </summary>
        DateTime? ReleaseDate { get; }

        /// <summary>
        /// Duration.
        /// </summary>
        TimeSpan? Duration { get; }

        /// <summary>
        /// Background images list.
        /// </summary>
        IEnumerable<ImageSource> BackgroundImages { get; }

        /// <summary>
        /// Genre.
        /// </summary>
        string Genre { get; }

        /// <summary>
        /// Could be requested for rental.
        /// </summary>
        ComparableBoundsCheckableRange<DateTime> Availability { get; }

        /// <summary>
        /// Number of rentals.
        /// </summary>
        uint? NumberOfRentals { get; }

        /// <summary>
        /// Is new release.
        /// </summary>
        bool? IsNewRelease { get; }

        /// <summary>
        /// Audio profiles.
        /// </summary>
        IEnumerable<IAudioProfile> AudioProfiles { get; }

        /// <summary>
        /// Video profiles.
        /// </summary>
        IEnumerable<IVideoProfile> VideoProfiles { get; }

        /// <summary>
        /// Subtitle languages.
        /// </summary>
        IEnumerable<Language> SubtitleLanguages { get; }
    }
}
