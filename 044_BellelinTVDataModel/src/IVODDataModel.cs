/*
 * Describes a VOD item as a content item with read-only metadata: cast and directors, title, plot
 * and synopsis, rating, duration, release and rental figures, a license window, genre and images.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public interface IVODDataModel : IContentItem
    {
        IList<string> Actors { get; }
        /// <summary>
        /// Posters come as a read-only collection with a count; background images come only as a
        /// sequence to enumerate.
        /// </summary>
        IReadOnlyCollection<ImageSource> PosterImageSources { get; }
        string Title { get; }
        ParentalRating ParentalRating { get; }
        string Plot { get; }
        string Synopsis { get; }
        IList<string> Directors { get; }
        TimeSpan Duration { get; }
        bool HasTrailer { get; }
        int ReleaseYear { get; }
        bool IsNewRelease { get; }
        int NumberOfRentals { get; }
        DateTime LicenseBegin { get; }
        DateTime LicenseEnd { get; }
        IEnumerable<ImageSource> BackgroundImages { get; }
        string Genre { get; }
    }
}
