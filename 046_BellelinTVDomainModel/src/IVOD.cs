using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// An on-demand title that merges the catalog contract with playback position tracking.
    /// </summary>
    public interface IVOD : IContentItem, IVODVariant, VODCatalog.API.IVOD, ILastViewedPositionModel
    {
        IList<string> Actors { get; }

        IReadOnlyCollection<ImageSource> PosterImageSources { get; }

        Uri ImageUrl { get; }

        /// <summary>
        /// Cover image as url
        /// /// </summary>
        [Obsolete("2018/10/01: Use ImageUrl or Images")]
        string JacketUrl { get; }

        /// <summary>
        /// -- WARNING --
        /// Parental control rating -1 something is wrong.
        /// 0 not supervised, 
        /// 1 young &lt; 12 years, 
        /// 2 &lt; 16 years, 
        /// 3 &lt; 18 years 
        /// </summary>
        ParentalRating ParentalRating { get; }

        IList<string> Directors { get; }

        TimeSpan Duration { get; }

        bool HasTrailer { get; }

        /// <summary>
        /// Release Year of VOD
        /// </summary>
        int ReleaseYear { get; }

        /// <summary>
        /// Rental count and licence window describe the title's commercial availability.
        /// </summary>
        bool IsNewRelease { get; }

        int NumberOfRentals { get; }

        DateTime LicenseBegin { get; }

        /// <summary>
        /// Playback is expected only between LicenseBegin and LicenseEnd.
        /// </summary>
        DateTime LicenseEnd { get; }
        string Genre { get; }
    }

    /// <summary>
    /// A streaming session for an on-demand title.
    /// </summary>
    public interface IVODStreamingSession : IStreamingSession
    {
        IVOD VOD { get; }
    }
}
