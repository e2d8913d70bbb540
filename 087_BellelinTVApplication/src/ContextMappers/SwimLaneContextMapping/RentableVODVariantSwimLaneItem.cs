/*
 * Decorates a single VOD variant with the T_Movie it came from and the rent offers for it, so one
 * variant can be shown and rented from a swim lane. The base DecoratingVODVariant holds the
 * variant, while this class keeps the movie and the offers. The string identity has two sources:
 * Id reads the movie's external id, but Equals compares against the id found on the decorated
 * variant.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Application.Services.VODCatalog.Renting;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentableVODVariantSwimLaneItem
        : DecoratingVODVariant
        , ISwimLaneItem
        , IRentableItem
        , IContainer<T_Movie>
        , IIdentifiable<string>
        , IEquatable<string>
    {
        public RentableVODVariantSwimLaneItem(IVODVariant variant, T_Movie conainedItem, IEnumerable<IRentOffer> rentOffers)
            : base(variant)
        {
            // Both the movie and the offer sequence must be non-null; an empty offer sequence is
            // accepted and passed on unchanged through IRentableItem.
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
            RentOffers = rentOffers ?? throw new ArgumentNullException(nameof(rentOffers));
        }

        protected virtual T_Movie ContainedItem { get; }
        protected virtual IEnumerable<IRentOffer> RentOffers { get; }

        /// <summary>
        /// Null when the movie has no MovieDetailLevel100, so the string Id can be null for a
        /// variant that is otherwise valid.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;
        T_Movie IContainer<T_Movie>.ContainedItem => ContainedItem;

        #region Equatable

        string IIdentifiable<string>.Id => Id;
        bool IEquatable<string>.Equals(string other)
        {
            // Compares against the decorated variant viewed as IIdentifiable<string>, not against
            // Id above. If that conversion yields null, the comparison becomes null == other,
            // which is true only when other is null.
            return DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<string>>()?.Id == other;
        }
        #endregion Equatable

        #region Rentable
        IEnumerable<IRentOffer> IRentableItem.RentOffers => RentOffers;
        #endregion Rentable

        #region ISwimLaneItem implementation
        /// <summary>
        /// Lane position, 0 until the owning lane assigns one.
        /// </summary>
        uint ISwimLaneItem.Index { get; set; }
        #endregion ISwimLaneItem implementation
    }
}
