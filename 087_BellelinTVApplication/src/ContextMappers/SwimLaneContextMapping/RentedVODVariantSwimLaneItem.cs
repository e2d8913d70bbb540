/*
 * Decorates one VOD variant with its source T_Movie and the rental that covers it, so a rented
 * variant can appear in a swim lane. Rental members are forwarded to the supplied rental, and the
 * variant members come from the DecoratingVODVariant base. The string id exposed through
 * IIdentifiable is the movie's external id, while Equals compares against the id of the decorated
 * variant.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentedVODVariantSwimLaneItem
        : DecoratingVODVariant
        , ISwimLaneItem
        , IRental
        , IContainer<T_Movie>
        , IIdentifiable<string>
        , IEquatable<string>
    {
        public RentedVODVariantSwimLaneItem(IVODVariant variant, T_Movie conainedItem, IRental rentalInfo)
            : base(variant)
        {
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
            // Movie and rental are both mandatory; rental members below rely on RentalInfo never
            // being null.
            RentalInfo = rentalInfo ?? throw new ArgumentNullException(nameof(rentalInfo));
        }

        protected virtual T_Movie ContainedItem { get; }
        protected virtual IRental RentalInfo { get; }
        /// <summary>
        /// Null when MovieDetailLevel100 is absent.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        #region IContainer

        T_Movie IContainer<T_Movie>.ContainedItem => ContainedItem;

        #endregion IContainer

        #region ISwimLaneItem implementation
        uint ISwimLaneItem.Index { get; set; }
        #endregion ISwimLaneItem implementation

        #region IRental implementation
        IRange<DateTime> IRental.Availability => RentalInfo.Availability;
        DateTime IRental.RentedAt => RentalInfo.RentedAt;
        IRentOffer IRental.RentOffer => RentalInfo.RentOffer;
        #endregion IRental implementation

        #region Equatable

        /// <summary>
        /// Repeats the lookup in Id instead of calling it, so a subclass that overrides Id does not
        /// change what this interface returns.
        /// </summary>
        string IIdentifiable<string>.Id => ContainedItem.MovieDetailLevel100?.ExternalId;
        bool IEquatable<string>.Equals(string other)
        {
            // If the decorated variant cannot be viewed as IIdentifiable<string>, the left side is
            // null and the result is true only for a null other.
            return DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<string>>()?.Id == other;
        }
        #endregion Equatable
    }
}
