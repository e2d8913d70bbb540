/*
 * Read-only contracts for a video-on-demand title: IVOD groups variants, each IVODVariant carries
 * descriptive metadata, an availability range, rental counts and lists of audio and video profiles
 * and subtitle languages, and the person and profile interfaces describe the items of those lists.
 */
namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.Range;
    using System;
    using System.Collections.Generic;

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public interface IPerson
    {
        string FirstName { get; }
        string LastName { get; }
        string Name { get; }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public interface IAudioProfile
    {
        AudioStandard Standard { get; }
        /// <summary>
        /// Audio bitrate is in kilobits per second, while IVideoProfile gives megabits per second,
        /// so the two need scaling before they can be compared.
        /// </summary>
        ulong BitrateKbps { get; }
        AudioEncoding Encoding { get; }
        Language Language { get; }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public interface IVideoProfile
    {
        VideoResolutionStandard Quality { get; }
        VideoEncoding Encoding { get; }
        ulong BitrateMbps { get; }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public interface IVODVariant
    {
        /// <summary>
        /// The nullable members let a variant leave the trailer flag, dates, duration, rental count
        /// and new-release flag unknown instead of reporting false or zero.
        /// </summary>
        bool? HasTrailer { get; }
        string Title { get; }
        string Plot { get; }
        string Synopsis { get; }
        IEnumerable<API.ImageSource> Posters { get; }
        IEnumerable<IPerson> Actors { get; }
        IEnumerable<IPerson> Directors { get; }
        ParentalRating ParentalRating { get; }
        DateTime? ReleaseDate { get; }
        TimeSpan? Duration { get; }
        IEnumerable<API.ImageSource> BackgroundImages { get; }
        string Genre { get; }
        /// <summary>
        /// A range over DateTime giving the window in which the variant can be rented.
        /// </summary>
        ComparableBoundsCheckableRange<DateTime> Availability { get; }
        uint? NumberOfRentals { get; }
        bool? IsNewRelease { get; }
        IEnumerable<IAudioProfile> AudioProfiles { get; }
        IEnumerable<IVideoProfile> VideoProfiles { get; }
        IEnumerable<Language> SubtitleLanguages { get; }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public interface IVOD
    {
        IEnumerable<IVODVariant> Variants { get; }
    }
}
