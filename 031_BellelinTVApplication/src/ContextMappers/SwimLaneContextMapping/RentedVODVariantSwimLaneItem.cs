/*
 * Presents a rented movie variant as a swim-lane item, built from the catalog variant, the raw
 * T_Movie record and the rental record. Catalog fields pass through to the variant, rental fields
 * pass through to the rental record, and the identifier is read from the T_Movie record. Each
 * member looks up its value again on every access. All interfaces are explicit, so the members are
 * reachable only through an interface reference. The protected virtual properties let a subclass
 * substitute any of the three sources.
 */
using System;
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentedVODVariantSwimLaneItem : ISwimLaneItem, IVODVariant, IRental, IDecorator<IVODVariant>,
        IContainer<BTA.Model.T_Movie>, IIdentifiable<string>, IEquatable<string>
    {
        #region Constructors

        /// <summary>
        /// All three arguments are required and are checked in order, so when several are null the
        /// exception names variant first.
        /// </summary>
        public RentedVODVariantSwimLaneItem(IVODVariant variant, BTA.Model.T_Movie conainedItem,
            IRental rentalInfo)
        {
            DecoratedObject = variant ?? throw new ArgumentNullException(nameof(variant));
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
            RentalInfo = rentalInfo ?? throw new ArgumentNullException(nameof(rentalInfo));
        }

        #endregion

        #region Public Functions

        protected virtual IVODVariant DecoratedObject { get; }
        protected virtual BTA.Model.T_Movie ContainedItem { get; }
        protected virtual IRental RentalInfo { get; }
        /// <summary>
        /// Returns null when the record has no MovieDetailLevel100. The IIdentifiable&lt;string&gt;
        /// view further down repeats this expression instead of reading this property, so
        /// overriding this property does not change that view.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        #endregion

        #region ISwimLaneItem Implementation

        IVODVariant IDecorator<IVODVariant>.DecoratedObject => DecoratedObject;

        #endregion

        #region IContainer<BTA.Model.T_Movie> Implementation

        BTA.Model.T_Movie IContainer<BTA.Model.T_Movie>.ContainedItem => ContainedItem;

        #endregion

        #region IVODVariant implementation

        /// <summary>
        /// The catalog members below are plain pass-throughs to the wrapped variant.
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

        #region IRental implementation

        /// <summary>
        /// Each rental member reads the stored rental object on every access, so its values are not
        /// fixed when the item is constructed.
        /// </summary>
        Bellelin.Core.Range.IRange<DateTime> IRental.Availability => RentalInfo.Availability;

        DateTime IRental.RentedAt => RentalInfo.RentedAt;

        IRentOffer IRental.RentOffer => RentalInfo.RentOffer;

        #endregion

        #region IIdentifiable<string> Implementation

        string IIdentifiable<string>.Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        #endregion

        #region IEquatable<string> Implementation

        bool IEquatable<string>.Equals(string other)
        {
            // Compares against the identifier obtained from the wrapped variant through
            // ConvertDecorating, not against the identifier from the T_Movie record. String == is
            // ordinal, so "AB12" and "ab12" differ. When the conversion result or its Id is null,
            // the result matches only a null other.
            return DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<string>>()?.Id == other;
        }

        #endregion
    }
}
