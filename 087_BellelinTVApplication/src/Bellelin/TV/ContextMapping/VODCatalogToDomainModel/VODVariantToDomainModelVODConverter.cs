/*
 * Converts a catalog VOD variant into a domain VOD. Convert asks the variant, through its
 * decorating conversion, for a container holding the underlying movie record, and returns null
 * when there is none. Otherwise it wraps the variant and the movie in the nested adapter. The
 * adapter takes its identifiers from the movie and forwards almost everything else to the variant.
 * The adapter is then wrapped, together with the injected last-viewed-position storage and
 * provider, in a persistent last-viewed-position VOD, and that wrapper is what callers receive.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModelServices;
using DomainModel = Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.API;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using BTAModel = Bellelin.BTA.Model;
using BellelinAPIVODCatalog = Bellelin.API.VODCatalog;
using static System.Linq.Enumerable;

namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    using VODCatalog = Bellelin.TV.VODCatalog.API;

    public class VODVariantToDomainModelVODConverter : IConverter<VODCatalog.IVODVariant, DomainModel.IVOD>
    {
        /// <summary>
        /// Wraps the given data-model converter in a movie-to-VOD converter, then hands it to the
        /// protected constructor, which null-checks all three dependencies.
        /// </summary>
        public VODVariantToDomainModelVODConverter(IConverter<Bellelin.TV.DataModel.IVODDataModel, DomainModel.IVOD> vodDataModelToDomainModelIVODConverter,
            ILastViewedPositionStorage lastViewedPositionStorage,
            ILastViewedPositionProvider lastViewedPositionProvider)
            : this(new T_MovieToDomainModelVODConverter(vodDataModelToDomainModelIVODConverter), lastViewedPositionStorage, lastViewedPositionProvider)
        {}

        /// <summary>
        /// Every dependency is required and a null throws ArgumentNullException, so an instance
        /// never exists without its collaborators; subclasses may pass their own movie converter
        /// here.
        /// </summary>
        protected VODVariantToDomainModelVODConverter(T_MovieToDomainModelVODConverter movieToDomainModelVODConverter,
            ILastViewedPositionStorage lastViewedPositionStorage,
            ILastViewedPositionProvider lastViewedPositionProvider)
        {
            MovieToDomainModelVODConverter = movieToDomainModelVODConverter
                                             ?? throw new ArgumentNullException(nameof(movieToDomainModelVODConverter));

            LastViewedPositionStorage = lastViewedPositionStorage
                                        ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));

            LastViewedPositionProvider = lastViewedPositionProvider
                                         ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        protected IConverter<BTAModel.T_Movie, DomainModel.IVOD> MovieToDomainModelVODConverter { get; }

        protected ILastViewedPositionStorage LastViewedPositionStorage { get; }

        protected ILastViewedPositionProvider LastViewedPositionProvider { get; }

        /// <summary>
        /// Routes the interface call to the protected virtual Convert, so subclasses can change the
        /// conversion by overriding it.
        /// </summary>
        DomainModel.IVOD IConverter<VODCatalog.IVODVariant, DomainModel.IVOD>.Convert(VODCatalog.IVODVariant source)
            => Convert(source);

        /// <summary>
        /// Returns null for a null source, and also when no movie can be obtained from the variant;
        /// otherwise it returns the persistent wrapper around a new adapter.
        /// </summary>
        protected virtual DomainModel.IVOD Convert(VODCatalog.IVODVariant source)
        {
            if (source == null)
                return null;

            var movieContainer = source.ConvertDecorating<VODCatalog.IVODVariant, Bellelin.Core.Container.IContainer<BTAModel.T_Movie>>();
            // Both checks are needed because the adapter constructor throws on a null movie.
            if (movieContainer != null && movieContainer.ContainedItem != null)
            {
                var adapter = new VODVariantToVODAdapter(source, movieContainer.ContainedItem);
                // The storage and provider go to the wrapper, not to the adapter, so the returned
                // object is the wrapper rather than the bare adapter.
                var persistentLVP = new PersistentLastViewedPositionVOD(adapter, LastViewedPositionStorage, LastViewedPositionProvider);
                return persistentLVP;
            }

            return null;
        }

        /// <summary>
        /// Presents a variant plus its movie as a domain VOD, exposes both inputs as containers,
        /// and reads disability flags from the variant when it carries them.
        /// </summary>
        internal class VODVariantToVODAdapter : DomainModel.IVOD,
                                                Bellelin.Core.Container.IContainer<VODCatalog.IVODVariant>,
                                                Bellelin.Core.Container.IContainer<BTAModel.T_Movie>,
                                                DataModel.IDisabilitySupport
        {
            public VODVariantToVODAdapter(VODCatalog.IVODVariant variant, BTAModel.T_Movie movie)
            {
                Variant = variant ?? throw new ArgumentNullException(nameof(variant));
                Movie = movie ?? throw new ArgumentNullException(nameof(movie));
                // Both identifiers come from the movie's external id, so they always share a
                // value; Movie.MovieDetailLevel100 must be non-null or this line throws.
                Id = new VODId { MainVodId = Movie.MovieDetailLevel100.ExternalId };
                _MainVODVariantId = new VODVariantId(Movie.MovieDetailLevel100.ExternalId);
            }

            protected virtual VODCatalog.IVODVariant Variant { get; }

            protected virtual BTAModel.T_Movie Movie { get; }

            #region BACKWARDS COMPATIBILITY
            public int InternalId => Variant.InternalId;

            public VodIdentifier VodIdentifier => Variant.VodIdentifier;

            /// <summary>
            /// A null Actors collection yields null rather than an empty list, and a null person
            /// yields a null name entry.
            /// </summary>
            public IList<string> Actors => Variant.Actors?.Select(actor => actor?.Name)?.ToList();

            /// <summary>
            /// Copies the posters into a new list each time it is read.
            /// </summary>
            public IReadOnlyCollection<ImageSource> PosterImageSources => Variant.Posters?.ToList();

            public Uri ImageUrl => Variant.BackgroundImages?.FirstOrDefault()?.Url;

            /// <summary>
            /// Absolute URI string of the first poster; null when Posters is null or empty.
            /// </summary>
            public string JacketUrl => Variant.Posters?.FirstOrDefault()?.Url.AbsoluteUri;

            public DomainModel.ParentalRating ParentalRating => Convert(Variant.ParentalRating);
            /// <summary>
            /// Matches by Value against the domain's available ratings; returns null for a null
            /// input or when no available rating has the same Value.
            /// </summary>
            private DomainModel.ParentalRating Convert(VODCatalog.ParentalRating parentalRating)
            {
                if (parentalRating == null)
                    return null;
                return DomainModel.ParentalRating.AvailableParentalRatings
                    .FirstOrDefault(domainRating => domainRating.Value == parentalRating.Value);
            }

            /// <summary>
            /// Same null behaviour as Actors, applied to the directors.
            /// </summary>
            public IList<string> Directors => Variant.Directors?.Select(actor => actor?.Name)?.ToList();

            /// <summary>
            /// Unknown values get defaults here: zero duration, no trailer, release year 0, and new
            /// release true.
            /// </summary>
            public TimeSpan Duration => Variant.Duration ?? TimeSpan.Zero;

            public bool HasTrailer => Variant.HasTrailer ?? false;

            public int ReleaseYear => Variant.ReleaseDate?.Year ?? 0;

            public bool IsNewRelease => Variant.IsNewRelease ?? true;

            /// <summary>
            /// A null count becomes 0; counts above int.MaxValue wrap to negative in the default
            /// unchecked context, e.g. 4294967295 becomes -1.
            /// </summary>
            public int NumberOfRentals => (int)Variant.NumberOfRentals.GetValueOrDefault();

            /// <summary>
            /// LicensePeriod is read without a null check, so the variant must supply one for
            /// LicenseBegin and LicenseEnd.
            /// </summary>
            public DateTime LicenseBegin => Variant.LicensePeriod.Start;

            public DateTime LicenseEnd => Variant.LicensePeriod.End;

            public string Genre => Variant.Genre;

            public string SuperGenre => Variant.SuperGenre;

            public string Title => Variant.Title;

            public string GroupTitle => Variant.GroupTitle;

            public string Plot => Variant.Plot;

            public string Synopsis => Variant.Synopsis;

            public IEnumerable<ImageSource> Posters => Variant.Posters;

            public IEnumerable<ImageSource> BackgroundImages => Variant.BackgroundImages;

            public DateTime? ReleaseDate => Variant.ReleaseDate;

            public Bellelin.Core.Range.IRange<DateTime> LicensePeriod => Variant.LicensePeriod;

            public IEnumerable<IAudioProfile> AudioProfiles => Variant.AudioProfiles;

            public IEnumerable<IVideoProfile> VideoProfiles => Variant.VideoProfiles;

            public IEnumerable<Language> SubtitleLanguages => Variant.SubtitleLanguages;

            public IEnumerable<Subscription.API.IPackageItemId> VODPackageIdList => Variant.VODPackageIdList;

            public string SeriesId => Variant.SeriesId;

            public string SeriesTitle => Variant.SeriesTitle;

            public int? SeasonNumber => Variant.SeasonNumber;

            public int? EpisodeNumber => Variant.EpisodeNumber;

            /// <summary>
            /// Always a one-element sequence holding the wrapped variant.
            /// </summary>
            public IEnumerable<IVODVariant> Variants => new[] { Variant };

            public VODCatalog.IVODId Id { get; }

            /// <summary>
            /// Held only in memory on this adapter; the two explicit members below read and write
            /// it.
            /// </summary>
            public TimeSpan? LastViewedPosition { get; set; }

            Task DomainModel.ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition)
            {
                LastViewedPosition = lastViewedPosition;
                // Task.WhenAll with no tasks returns an already completed task, so the set
                // finishes synchronously.
                return Task.WhenAll();
            }

            Task<TimeSpan?> DomainModel.ILastViewedPositionModel.GetLastViewedPosition()
            {
                // Yields null until a position has been set.
                return Task.FromResult(LastViewedPosition);
            }

            /// <summary>
            /// Through IVODVariant these members return the variant's raw nullable values, while
            /// the public members of the same name apply defaults, so results depend on the
            /// reference type used.
            /// </summary>
            bool? IVODVariant.HasTrailer => Variant.HasTrailer;

            IEnumerable<IPerson> IVODVariant.Actors => Variant.Actors;
            IEnumerable<IPerson> IVODVariant.Directors => Variant.Directors;
            ParentalRating IVODVariant.ParentalRating => Variant.ParentalRating;
            TimeSpan? IVODVariant.Duration => Variant.Duration;
            uint? IVODVariant.NumberOfRentals => Variant.NumberOfRentals;
            bool? IVODVariant.IsNewRelease => Variant.IsNewRelease;
            string IVODVariant.DescriptiveListOfAudioLanguages => Variant.DescriptiveListOfAudioLanguages;
            string IVODVariant.DescriptiveListOfSubtitleLanguages => Variant.DescriptiveListOfSubtitleLanguages;
            /// <summary>
            /// The string identity is the serialized form of Id, the same value Equals(string)
            /// compares against.
            /// </summary>
            string Bellelin.Core.Identification.IIdentifiable<string>.Id => ((Bellelin.Core.Serialization.ISerializable<string>)Id)?.Serialize();
            /// <summary>
            /// These two containers let holders of the domain VOD reach either source object.
            /// </summary>
            VODCatalog.IVODVariant Bellelin.Core.Container.IContainer<VODCatalog.IVODVariant>.ContainedItem => Variant;

            BTAModel.T_Movie Bellelin.Core.Container.IContainer<BTAModel.T_Movie>.ContainedItem => Movie;

            public IEnumerable<DRMProfile> DRMProfiles => Variant.DRMProfiles;

            #endregion BACKWARDS COMPATIBILITY

            /// <summary>
            /// Returned only through the explicit IIdentifiable of variant-id member and compared
            /// in the IEquatable implementation at the end.
            /// </summary>
            private BellelinAPIVODCatalog.IVODVariantId _MainVODVariantId;
            protected event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Subscriptions made through the interface are forwarded to the protected event, so
            /// subclasses can raise it.
            /// </summary>
            event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
            {
                add => PropertyChanged += value;
                remove => PropertyChanged -= value;
            }

            /// <inheritdoc />
            public bool Equals(VODCatalog.IVODId other)
            {
                return Id.Equals(other);
            }

            /// <inheritdoc />
            public bool Equals(string other)
            {
                // The two-argument Equals is the static object.Equals, so two nulls compare equal
                // and otherwise string equality applies.
                return Equals(((Bellelin.Core.Serialization.ISerializable<string>)Id)?.Serialize(), other);
            }

            BellelinAPIVODCatalog.IVODVariantId Bellelin.Core.Identification.IIdentifiable<BellelinAPIVODCatalog.IVODVariantId>.Id => _MainVODVariantId;

            /// <inheritdoc />
            bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => Variant.IsDownloadableForSuppliedAccountAndDevice;

            /// <inheritdoc />
            bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => Variant.IsPlayableForSuppliedAccountAndDevice;

            /// <inheritdoc />
            bool? DataModel.IDisabilitySupport.HasSupportForVisuallyImpaired => (Variant as DataModel.IDisabilitySupport)?.HasSupportForVisuallyImpaired;

            /// <inheritdoc />
            bool? DataModel.IDisabilitySupport.HasSupportForHearingImpaired => (Variant as DataModel.IDisabilitySupport)?.HasSupportForHearingImpaired;

            /// <inheritdoc />
            bool IEquatable<BellelinAPIVODCatalog.IVODVariantId>.Equals(BellelinAPIVODCatalog.IVODVariantId other)
            {
                // Compares the main variant id with other; the == true check turns a null id into
                // false instead of null.
                return (this as Bellelin.Core.Identification.IIdentifiable<BellelinAPIVODCatalog.IVODVariantId>)?.Id?.Equals(other) == true;
            }
        }
    }
}
