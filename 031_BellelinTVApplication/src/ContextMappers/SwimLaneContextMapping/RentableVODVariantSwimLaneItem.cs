/*
 * Presents one movie variant as a rentable swim-lane item built from three inputs: the catalog
 * variant, the raw T_Movie record and its rent offers. Catalog fields pass through to the wrapped
 * variant when read, the identifier comes from the T_Movie record, and the offers are returned as
 * passed in. Every interface is implemented explicitly, so these members are reachable only
 * through an interface reference. Each explicit member reads through a protected virtual property,
 * so a subclass that overrides one of them changes what every interface view returns.
 */
using System;
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog.Renting;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentableVODVariantSwimLaneItem : ISwimLaneItem, IVODVariant, IRentableItem, IRentItem,
        IDecorator<IVODVariant>, IContainer<BTA.Model.T_Movie>, IIdentifiable<string>, IEquatable<string>
    {
        #region Constructors

        /// <summary>
        /// All three arguments are required and are checked in order, so a null variant is reported
        /// before a null record. The offers sequence is stored as given rather than copied, so a
        /// deferred query is re-run each time it is enumerated.
        /// </summary>
        public RentableVODVariantSwimLaneItem(IVODVariant variant, BTA.Model.T_Movie conainedItem,
            System.Collections.Generic.IEnumerable<IRentOffer> rentOffers)
        {
            DecoratedObject = variant ?? throw new ArgumentNullException(nameof(variant));
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
            RentOffers = rentOffers ?? throw new ArgumentNullException(nameof(rentOffers));
        }

        #endregion

        #region Public Functions

        protected virtual IVODVariant DecoratedObject { get; }
        protected virtual BTA.Model.T_Movie ContainedItem { get; }
        protected virtual System.Collections.Generic.IEnumerable<IRentOffer> RentOffers { get; }
        /// <summary>
        /// Returns null when the record has no MovieDetailLevel100. A null ExternalId is also
        /// passed through unchanged.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        #endregion

        #region ISwimLaneItem Implementation

        IVODVariant IDecorator<IVODVariant>.DecoratedObject => DecoratedObject;

        #endregion

        #region IContainer<BTA.Model.T_Movie> Implementation

        BTA.Model.T_Movie IContainer<BTA.Model.T_Movie>.ContainedItem => ContainedItem;

        #endregion

        #region IIdentifiable<string> Implementation

        string IIdentifiable<string>.Id => Id;

        #endregion

        #region IEquatable<string> Implementation

        bool IEquatable<string>.Equals(string other)
        {
            // Does not compare against Id above; the identifier is taken from the wrapped variant
            // through ConvertDecorating instead. String == is ordinal and case-sensitive, so
            // "AB12" does not equal "ab12". When the conversion result or its Id is null, the
            // result is true only if other is also null.
            return DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<string>>()?.Id == other;
        }

        #endregion

        #region IRentableItem Implementation

        System.Collections.Generic.IEnumerable<IRentOffer> IRentableItem.RentOffers => RentOffers;

        #endregion

        #region IVODVariant implementation

        /// <summary>
        /// From here down, every IVODVariant member passes straight through to the wrapped variant,
        /// with nothing cached or adjusted.
        /// </summary>
        bool? IVODVariant.HasTrailer => DecoratedObject.HasTrailer;

        string IVODVariant.Title => DecoratedObject.Title;

        string IVODVariant.Plot => DecoratedObject.Plot;

        string IVODVariant.Synopsis => DecoratedObject.Synopsis;

        System.Collections.Generic.IEnumerable<ImageSource> IVODVariant.Posters => DecoratedObject.Posters;

        System.Collections.Generic.IEnumerable<ImageSource> IVODVariant.BackgroundImages => DecoratedObject
            .BackgroundImages;

        System.Collections.Generic.IEnumerable<IPerson> IVODVariant.Actors => DecoratedObject.Actors;

        System.Collections.Generic.IEnumerable<IPerson> IVODVariant.Directors => DecoratedObject.Directors;

        ParentalRating IVODVariant.ParentalRating => DecoratedObject.ParentalRating;

        DateTime? IVODVariant.ReleaseDate => DecoratedObject.ReleaseDate;

        TimeSpan? IVODVariant.Duration => DecoratedObject.Duration;

        string IVODVariant.Genre => DecoratedObject.Genre;

        Bellelin.Core.Range.IRange<DateTime> IVODVariant.LicensePeriod => DecoratedObject.LicensePeriod;

        uint? IVODVariant.NumberOfRentals => DecoratedObject.NumberOfRentals;

        bool? IVODVariant.IsNewRelease => DecoratedObject.IsNewRelease;

        System.Collections.Generic.IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => DecoratedObject
            .AudioProfiles;

        System.Collections.Generic.IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => DecoratedObject
            .VideoProfiles;

        System.Collections.Generic.IEnumerable<Language> IVODVariant.SubtitleLanguages => DecoratedObject
            .SubtitleLanguages;

        string IVODVariant.SeriesId => DecoratedObject.SeriesId;

        string IVODVariant.SeriesTitle => DecoratedObject.SeriesTitle;

        int? IVODVariant.SeasonNumber => DecoratedObject.SeasonNumber;

        int? IVODVariant.EpisodeNumber => DecoratedObject.EpisodeNumber;

        #endregion
    }
}
