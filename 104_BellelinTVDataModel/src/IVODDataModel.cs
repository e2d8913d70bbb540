using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.Model;

namespace Bellelin.TV.DataModel
{
    public interface IVODDataModel : IContentItem, IDisabilitySupport
    {
        VodIdentifier VodIdentifier { get; }

        /// <summary>
        /// Both availability flags apply only to the account and device the model was retrieved
        /// for, not to every viewer.
        /// </summary>
        bool IsDownloadableForSuppliedAccountAndDevice { get; }

        bool IsPlayableForSuppliedAccountAndDevice { get; }

        IList<string> Actors { get; }

        IReadOnlyCollection<ImageSource> PosterImageSources { get; }

        string Title { get; }

        string GroupTitle { get; }

        ParentalRating ParentalRating { get; }

        string Plot { get; }

        string Synopsis { get; }

        IList<string> Directors { get; }

        TimeSpan Duration { get; }

        bool HasTrailer { get; }

        int ReleaseYear { get; }

        bool IsNewRelease { get; }

        /// <summary>
        /// Null means no rental count is known, which differs from zero rentals.
        /// </summary>
        int? NumberOfRentals { get; }

        /// <summary>
        /// LicenseBegin and LicenseEnd bound when the title is licensed.
        /// </summary>
        DateTime LicenseBegin { get; }

        DateTime LicenseEnd { get; }

        /// <summary>
        /// Optionally retrieve a selection of images to be used as the background for a details view.
        /// </summary>
        /// <value>
        /// <see cref="IEnumerable{T}"/> of <see cref="ImageSource" />.
        /// </value>
        IEnumerable<ImageSource> BackgroundImages { get; }

        string Genre { get; }
    }
}
