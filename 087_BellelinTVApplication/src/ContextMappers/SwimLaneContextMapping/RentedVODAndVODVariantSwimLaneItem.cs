/*
 * Pairs a movie with the rental that covers it so a rented title can be listed in a swim lane.
 * Movie members are forwarded to the first wrapped object and rental members to the second. The
 * class implements IDecorator twice, once for each type, so callers can reach either underlying
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentedVODAndVODVariantSwimLaneItem
        : ISwimLaneItem
        , IVOD
        , IRental
        , IDecorator<IRental>
        , IDecorator<IVOD>
    {
        public RentedVODAndVODVariantSwimLaneItem(IVOD mainMovie, IRental rental) : base()
        {
            // Both arguments are required; a null for either throws before the item exists, so no
            // forwarding member has to handle a missing side.
            DecoratedMovieObject = mainMovie ?? throw new ArgumentNullException(nameof(mainMovie));
            DecoratedRentalObject = rental ?? throw new ArgumentNullException(nameof(rental));
        }
        protected virtual IVOD DecoratedMovieObject { get; }
        protected virtual IRental DecoratedRentalObject { get; }

        IEnumerable<IVODVariant> IVOD.Variants => DecoratedMovieObject.Variants;

        #region IVOD implementation
        IVODId IIdentifiable<IVODId>.Id => DecoratedMovieObject.Id;
        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // A null movie id gives false for any other, including null.
            return DecoratedMovieObject.Id?.Equals(other) ?? false;
        }
        #endregion IVOD implementation

        #region IRental implementation
        /// <summary>
        /// Availability, RentedAt and RentOffer are read from the wrapped rental on each access, so
        /// any later changes to that rental show through.
        /// </summary>
        IRange<DateTime> IRental.Availability => DecoratedRentalObject.Availability;
        DateTime IRental.RentedAt => DecoratedRentalObject.RentedAt;
        IRentOffer IRental.RentOffer => DecoratedRentalObject.RentOffer;
        /// <summary>
        /// Explicit implementations let a caller choose which wrapped object to unwrap by the
        /// interface it casts to.
        /// </summary>
        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedMovieObject;
        IRental IDecorator<IRental>.DecoratedObject => DecoratedRentalObject;
        #endregion IRental implementation

        #region ISwimLaneItem implementation
        /// <summary>
        /// Lane position; starts at 0 and is set by whoever places the item in a lane.
        /// </summary>
        uint ISwimLaneItem.Index { get; set; }
        #endregion ISwimLaneItem implementation
    }
}
