using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes a vod variant (e.g. a vod provided by a given Market, eg. Nagra)
    /// </summary>
    public interface IVODVariant : IIdentifiable<IVODVariantId>
    {
        /// <summary>
        /// A separate int key, distinct from the IVODVariantId identity this interface inherits.
        /// </summary>
        int InternalId { get; }
        
        /// <summary>
        /// The VOD Identifier
        /// </summary>
        VodIdentifier VodIdentifier { get; }

        /// <summary>
        ///     Determines if this vod variant is downloadable for the account / device supplied at retrieval phase,
        ///     false if not VOD Package is absent, e.g. VODPackageList is empty
        /// </summary>
        bool IsDownloadableForSuppliedAccountAndDevice { get; }


        /// <summary>
        ///     Determines if this vod variant is playable for the account / device supplied at retrieval phase,
        ///     false if not VOD Package is absent, e.g. VODPackageList is empty
        /// </summary>
        bool IsPlayableForSuppliedAccountAndDevice { get; }

        /// <summary>
        /// Determines if this vod variant has a trailer.
        /// \n Its only supposed to be filled for SVOD class vods variants and series vods.
        /// </summary>
        bool? HasTrailer { get; }

        /// <summary>
        /// The vod variant title
        /// </summary>
        string Title { get; }

        /// <summary>
        /// The Vod Group Variant title
        /// </summary>
        string GroupTitle { get; }
        
        /// <summary>
        /// The vod variant plot
        /// </summary>
        string Plot { get; }

        /// <summary>
        /// The vod variant synopsis
        /// </summary>
        string Synopsis { get; }

        /// <summary>
        /// The vod variant Posters
        /// </summary>
        IEnumerable<ImageSource> Posters { get; }

        /// <summary>
        /// The vod variant Background Image
        /// </summary>
        IEnumerable<ImageSource> BackgroundImages { get; }

        /// <summary>
        /// The vod variant actors
        /// </summary>
        IEnumerable<IPerson> Actors { get; }

        /// <summary>
        /// The vod variant directors
        /// </summary>
        IEnumerable<IPerson> Directors { get; }
        
        /// <summary>
        /// The vod variant ParentalRating
        /// </summary>
        ParentalRating ParentalRating { get; }

        /// <summary>
        /// The vod variant Release Date 
        /// </summary>
        DateTime? ReleaseDate { get; }

        /// <summary>
        /// The vod variant duration
        /// </summary>
        TimeSpan? Duration { get; }
        
        /// <summary>
        /// The vod variant Genre
        /// </summary>
        string Genre { get; }
        
        /// <summary>
        /// The vod variant SuperGenre
        /// </summary>
        string SuperGenre { get; }

        /// <summary>
        /// The vod variant LicencePeriod
        /// </summary>
        IRange<DateTime> LicensePeriod { get; }
        
        /// <summary>
        /// The vod variant numberOfRentals
        /// </summary>
        uint? NumberOfRentals { get; }

        /// <summary>
        /// The vod new release.
        /// \n Supposed to be true if right before vod publication (ReleaseDate-7days)
        /// </summary>
        bool? IsNewRelease { get; }
        
        /// <summary>
        /// The vod variant audio profiles
        /// </summary>
        IEnumerable < IAudioProfile> AudioProfiles { get; }

        /// <summary>
        /// The vod variant video profiles
        /// </summary>
        IEnumerable < IVideoProfile> VideoProfiles { get; }

        /// <summary>
        /// The vod variant drm profiles
        /// </summary>
        IEnumerable < DRMProfile> DRMProfiles { get; }
        
        /// <summary>
        /// The vod variant subtitle languages.
        /// </summary>
        IEnumerable<Language> SubtitleLanguages { get; }
        
        /// <summary>
        /// The vod package Ids.
        /// </summary>
        IEnumerable<IPackageItemId> VODPackageIdList { get; }

        /// <summary>
        ///  Series Id if variant is part of a series
        /// </summary>
        string SeriesId { get; }
        
        /// <summary>
        ///  Series title if variant is part of a series
        /// </summary>
        string SeriesTitle { get; }

        /// <summary>
        ///  SeasonNumber, if this is an episode and season number is available
        /// </summary>
        int? SeasonNumber { get; }

        /// <summary>
        ///  Episode Number, if this is an episode and episode number is available
        /// </summary>
        int? EpisodeNumber { get; }
        
        /// <summary>
        ///  returns the list of audio languages in descriptive form
        /// </summary>
        string DescriptiveListOfAudioLanguages { get; }
        
        /// <summary>
        ///  returns the list of subtitle languages in descriptive form
        /// </summary>
        string DescriptiveListOfSubtitleLanguages { get; }
    }
}
