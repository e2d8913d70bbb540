/*
 * Turns a VOD catalogue variant into a domain-model VOD. It does this only when the variant can
 * supply the movie it belongs to. The variant and that movie are wrapped in an adapter that
 * exposes them through the domain interface. The adapter fills in defaults for missing nullable
 * values and takes its Id from the movie. That adapter is then wrapped again, so that the last
 * viewed position is kept through the given storage and provider. A null source, or a variant with
 * no movie, gives null.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.VODCatalog.API;
using VODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using System.Collections.Generic;
using System.ComponentModel;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModelServices;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using IVODId = Bellelin.TV.VODCatalog.API.IVODId;
using VODId = Bellelin.TV.BTAIntegration.Model.VODId;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using System.Linq;

namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    /// <summary>
    /// Converts a <see cref="VODVariant"/> to a <see cref="IVOD"/>.
    /// </summary>
    public class VODVariantToDomainModelVODConverter : IConverter<VODVariant, IVOD>
    {
        protected virtual IConverter<T_Movie, IVOD> MovieToDomainModelVODConverter { get; }

        protected virtual ILastViewedPositionStorage LastViewedPositionStorage { get; }

        protected virtual ILastViewedPositionProvider LastViewedPositionProvider { get; }

        /// <summary>
        /// Builds the movie converter from the given data-model converter and hands everything to
        /// the protected constructor.
        /// </summary>
        public VODVariantToDomainModelVODConverter(IConverter<IVODDataModel, IVOD> vodDataModelToDomainModelIVODConverter, 
            ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
            : this(new T_MovieToDomainModelVODConverter(vodDataModelToDomainModelIVODConverter),
                lastViewedPositionStorage, lastViewedPositionProvider)
        {
        }

        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException.
        /// </summary>
        protected VODVariantToDomainModelVODConverter(T_MovieToDomainModelVODConverter movieToDomainModelVODConverter,
            ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            MovieToDomainModelVODConverter = movieToDomainModelVODConverter ?? throw new ArgumentNullException(nameof(movieToDomainModelVODConverter));
            LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        IVOD IConverter<VODVariant, IVOD>.Convert(VODVariant source) => Convert(source);

        protected virtual IVOD Convert(VODVariant source)
        {
            if (source == null)
            {
                return null;
            }

            // Asks the variant for a container holding its movie. The null-conditional check below
            // treats a missing container and a container holding null the same way: both give
            // null.
            var movieContainer = source.ConvertDecorating<VODVariant, IContainer<T_Movie>>();

            if (movieContainer?.ContainedItem != null)
            {
                return new PersistentLastViewedPositionVOD(
                    new VODVariantToVODAdapter(source, movieContainer.ContainedItem),
                    LastViewedPositionStorage, LastViewedPositionProvider);
            }

            return null;
        }

        /// <summary>
        /// Implements the domain VOD interface and the catalogue variant interface together. It is
        /// also a container for both the movie and the variant, so code holding the converted VOD
        /// can reach either source object again.
        /// </summary>
        internal class VODVariantToVODAdapter : IVOD, VODVariant, IIdentifiable<string>, IEquatable<string>,
            IEquatable<IVODId>, IContainer<T_Movie>, IContainer<VODVariant>
        {
            protected virtual VODVariant Variant { get; }

            protected virtual T_Movie Movie { get; }

            public VODVariantToVODAdapter(VODVariant variant, T_Movie movie)
            {
                Variant = variant ?? throw new ArgumentNullException(nameof(variant));
                Movie = movie ?? throw new ArgumentNullException(nameof(movie));
                // The Id is fixed once, at construction, from the movie's external id. A movie
                // whose MovieDetailLevel100 is null makes the constructor throw
                // NullReferenceException.
                Id = new VODId { MainVoidId = Movie.MovieDetailLevel100.ExternalId };
            }

            /// <summary>
            /// A null actor list gives null, not an empty list. A null entry becomes a null name
            /// rather than being skipped. Directors below works the same way.
            /// </summary>
            public IList<string> Actors => Variant.Actors?.Select(actor => actor?.Name).ToList();

            public IReadOnlyCollection<ImageSource> PosterImageSources => Variant.Posters?.ToList();

            public Uri ImageUrl => Variant.BackgroundImages?.FirstOrDefault()?.Url;

            /// <summary>
            /// Uses the first poster only. With no posters, or a null poster list, the result is
            /// null.
            /// </summary>
            public string JacketUrl => Variant.Posters?.FirstOrDefault()?.Url.AbsoluteUri;

            public DomainModel.ParentalRating ParentalRating => Convert(Variant.ParentalRating);

            /// <summary>
            /// Matches by name against the known ratings; an unknown name or a null rating on the
            /// variant gives null.
            /// </summary>
            private DomainModel.ParentalRating Convert(ParentalRating parentalRating)
                => parentalRating == null ? null : DomainModel.ParentalRating.AvailableParentalRatings
                    .FirstOrDefault(domainRating => domainRating.Name.Equals(parentalRating.Name));

            public IList<string> Directors => Variant.Directors?.Select(actor => actor?.Name).ToList();

            /// <summary>
            /// Missing values get fixed defaults: a duration of zero, no trailer, release year 0,
            /// and new release true when not known.
            /// </summary>
            public TimeSpan Duration => Variant.Duration.GetValueOrDefault(TimeSpan.Zero);

            public bool HasTrailer => Variant.HasTrailer.GetValueOrDefault(false);

            public int ReleaseYear => Variant.ReleaseDate?.Year ?? 0;

            public bool IsNewRelease => Variant.IsNewRelease.GetValueOrDefault(true);

            /// <summary>
            /// The uint count is cast to int. In an unchecked context, 3000000000 becomes
            /// -1294967296.
            /// </summary>
            public int NumberOfRentals => (int)Variant.NumberOfRentals.GetValueOrDefault(0);

            public DateTime LicenseBegin => Variant.LicensePeriod.Start;
            
            public DateTime LicenseEnd => Variant.LicensePeriod.End;

            public string Genre => Variant.Genre;

            public string Title => Variant.Title;

            public string Plot => Variant.Plot;

            public string Synopsis => Variant.Synopsis;

            public IEnumerable<ImageSource> Posters => Variant.Posters;
            
            public IEnumerable<ImageSource> BackgroundImages => Variant.BackgroundImages;

            public DateTime? ReleaseDate => Variant.ReleaseDate;

            public IRange<DateTime> LicensePeriod => Variant.LicensePeriod;

            public IEnumerable<IAudioProfile> AudioProfiles => Variant.AudioProfiles;

            public IEnumerable<IVideoProfile> VideoProfiles => Variant.VideoProfiles;

            public IEnumerable<Language> SubtitleLanguages => Variant.SubtitleLanguages;
            
            /// <summary>
            /// The explicit variant-interface members pass the raw nullable values through, while
            /// the public members of the same name apply the defaults above.
            /// </summary>
            bool? VODVariant.HasTrailer => Variant.HasTrailer;

            IEnumerable<IPerson> VODVariant.Actors => Variant.Actors;

            IEnumerable<IPerson> VODVariant.Directors => Variant.Directors;

            ParentalRating VODVariant.ParentalRating => Variant.ParentalRating;

            TimeSpan? VODVariant.Duration => Variant.Duration;

            uint? VODVariant.NumberOfRentals => Variant.NumberOfRentals;

            bool? VODVariant.IsNewRelease => Variant.IsNewRelease;

            public string SeriesId => Variant.SeriesId;

            public string SeriesTitle => Variant.SeriesTitle;

            public int? SeasonNumber => Variant.SeasonNumber;

            public int? EpisodeNumber => Variant.EpisodeNumber;

            /// <summary>
            /// Always a single-element sequence holding only the wrapped variant.
            /// </summary>
            public IEnumerable<VODVariant> Variants => new[] { Variant };

            public IVODId Id { get; }

            /// <summary>
            /// The serialized form of Id, or null when Id is null.
            /// </summary>
            string IIdentifiable<string>.Id => Id?.Serialize();

            public TimeSpan? LastViewedPosition { get; set; }

            VODVariant IContainer<VODVariant>.ContainedItem => Variant;

            T_Movie IContainer<T_Movie>.ContainedItem => Movie;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Delegates to the Id's own equality, so the result depends on how the VODId type
            /// compares.
            /// </summary>
            public bool Equals(IVODId other) => Id.Equals(other);

            /// <summary>
            /// Compares serialized ids with object.Equals, so a null serialized Id equals a null
            /// string.
            /// </summary>
            public bool Equals(string other) => object.Equals(Id?.Serialize(), other);
        }
    }
}
