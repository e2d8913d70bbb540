using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    /// <summary>
    /// Part of a VOD model that coherently describes a movie or an episode of a series. 
    /// The variant and origianl VOD model combined describes one unique movie or episode.
    /// </summary>
    public interface IVODVariant : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifier of the Variant
        /// </summary>
        string Id { get; }

        /// <summary>
        /// If the VOD has a Variant, this indicates that a Trailer is included in such VOD   
        /// </summary>
        bool? HasTrailer { get; }

        /// <summary>
        /// Descriptive metadata, which MetadataVisibility may hide on some clients.
        /// </summary>
        string Title { get; }
        string GroupTitle { get; }
        string Plot { get; }
        string Synopsis { get; }
        IImageResourceCollection Posters { get; }
        IImageResourceCollection BackgroundImages { get; }
        ReadOnlyObservableCollection<IPerson> Actors { get; }
        ReadOnlyObservableCollection<IPerson> Directors { get; }
        /// <summary>
        /// Fully qualified to keep it apart from the DomainModel ParentalRating.
        /// </summary>
        Bellelin.TV.VODCatalog.API.ParentalRating ParentalRating { get; }

        /// <summary>
        /// Restricts the visibility of metadata on STB, OTT, etc
        /// </summary>
        VODMetadataVisibility MetadataVisibility { get; }
        DateTime? ReleaseDate { get; }
        TimeSpan? Duration { get; }
        string Genre { get; }
        string SuperGenre { get; }
        /// <summary>
        /// The window in which the variant can be rented.
        /// </summary>
        IRange<DateTime> RentabilityPeriod { get; }

        bool? IsNewRelease { get; }

        /// <summary>
        /// Null when the check was not made; it applies to CurrentAccount and CurrentDevice.
        /// </summary>
        bool? IsDownloadableForCurrentAccountAndDevice { get; }
        AccountIdentifier CurrentAccount { get; }
        ClientIdentifier CurrentDevice { get; }

        /// <summary>
        /// VOD identifier to stream the variant.
        /// </summary>
        VodIdentifier Identifier { get; }

        /// <summary>
        /// Configuration to get STB licence
        /// </summary>
        StreamConfiguration StreamConfiguration { get; }


        /// <summary>
        /// Series detail of the VOD (only applicable for VOD that are Series member)
        /// </summary>
        IVODSeriesDetail SeriesDetail { get; }

        /// <summary>
        /// Retail state of the variant
        /// </summary>
        VODVariantRetailState RetailState { get; }

		/// <summary>
		/// Current watched progress.
		/// </summary>
        [Obsolete("16/08/2022 : Use IContinueWatchable.WatchedProgress.")]
		TimeSpan? WatchedProgress { get; }

        /// <summary>
        /// Null when playability on this client is not known.
        /// </summary>
        bool? IsPlayableOnUsedClient { get; }

        /// <summary>
        /// Text for display, not a list of language codes.
        /// </summary>
        string DescriptiveListOfAudioLanguages { get; }

        /// <summary>
        /// Text for display, the same as the audio list.
        /// </summary>
        string DescriptiveListOfSubtitleLanguages { get; }
    }
}
