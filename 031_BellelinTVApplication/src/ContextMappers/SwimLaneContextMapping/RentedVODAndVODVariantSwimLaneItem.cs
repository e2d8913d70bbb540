/*
 * Pairs a whole movie with one rental record so a swim lane can show it as rented. Movie members
 * come from the wrapped IVOD and rental members come from the wrapped IRental. The item decorates
 * both, and each IDecorator view returns its own wrapped object, so callers pick the inner object
 * by the type argument they cast to.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class RentedVODAndVODVariantSwimLaneItem : ISwimLaneItem, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>,
        IRental, IDecorator<IVOD>, IDecorator<IRental>
    {
        #region Constructors

        /// <summary>
        /// Both objects are required. The movie is checked first, so when both are null the
        /// exception names mainMovie.
        /// </summary>
        public RentedVODAndVODVariantSwimLaneItem(IVOD mainMovie, IRental rental)
        {
            DecoratedMovieObject = mainMovie ?? throw new ArgumentNullException(nameof(mainMovie));
            DecoratedRentalObject = rental ?? throw new ArgumentNullException(nameof(rental));
        }

        #endregion

        #region Public Functions

        protected virtual IVOD DecoratedMovieObject { get; }
        protected virtual IRental DecoratedRentalObject { get; }

        #endregion

        #region IVOD Implementation

        IEnumerable<IVODVariant> IVOD.Variants => DecoratedMovieObject.Variants;
        IVODId IIdentifiable<IVODId>.Id => ((IIdentifiable<IVODId>)DecoratedMovieObject).Id;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // Follows the same rule as the Id getter: the movie must implement
            // IIdentifiable<IVODId>, and a null Id compares as false instead of throwing.
            return ((IEquatable<IVODId>)((IIdentifiable<IVODId>)DecoratedMovieObject).Id)?.Equals(other) ?? false;
        }

        #endregion

        #region IRental Implementation

        IRange<DateTime> IRental.Availability => DecoratedRentalObject.Availability;

        DateTime IRental.RentedAt => DecoratedRentalObject.RentedAt;

        IRentOffer IRental.RentOffer => DecoratedRentalObject.RentOffer;

        #endregion

        #region IDecorator<IVOD> Implementation

        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedMovieObject;

        #endregion

        #region IDecorator<IRental> Implementation

        IRental IDecorator<IRental>.DecoratedObject => DecoratedRentalObject;

        #endregion
    }
}
