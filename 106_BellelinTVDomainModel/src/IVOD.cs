using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Bellelin.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// On-demand video that joins the catalog item, the variant and a viewing position.
    /// </summary>
    public interface IVOD
        : IContentItem, ILastViewedPositionModel, IVODVariant, VODCatalog.API.IVOD
    {
        /// <summary>
        /// Numeric id kept alongside the identifiers of the inherited contracts.
        /// </summary>
        int InternalId { get; }

        IList<string> Actors { get; }

        /// <summary>
        /// vod_list/images/src
        /// </summary>
        IReadOnlyCollection<ImageSource> PosterImageSources { get; }

        Uri ImageUrl { get; }

        /// <summary>
        /// JacketUrl stays only for older callers.
        /// </summary>
        [Obsolete("2018/10/01: Use ImageUrl or Images")]
        string JacketUrl { get; }

        ParentalRating ParentalRating { get; }

        IList<string> Directors { get; }

        /// <summary>
        /// Playback length of the video.
        /// </summary>
        TimeSpan Duration { get; }

        bool HasTrailer { get; }

        /// <summary>
        /// television_parameters/production_year
        /// </summary>
        int ReleaseYear { get; }

        /// <summary>
        /// television_parameters/new_release
        /// </summary>
        bool IsNewRelease { get; }


        /// <summary>
        /// # Of Rentals (ExpireDate - PurchaseDate) This should count as 1 rental if LicenseEnd was hit.
        /// </summary>
        int NumberOfRentals { get; }


        /// <summary>
        /// License window; outside LicenseBegin and LicenseEnd the video is not licensed.
        /// </summary>
        DateTime LicenseBegin { get; }


        DateTime LicenseEnd { get; }

        /// <summary>
        /// television_parameters/genre
        /// </summary>
        string Genre { get; }

        /// <summary>
        /// television_parameters/supergenre
        /// </summary>
        string SuperGenre { get; }
    }
}
