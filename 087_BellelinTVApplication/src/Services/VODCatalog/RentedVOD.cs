/*
 * Presents a rental as a VOD by pairing a VOD id and variant list with an IRental. Every IRental
 * member forwards to the wrapped rental. Only the rental is null-checked, so the id and the
 * variants may be null and are exposed exactly as given.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentedVOD : IDecorator<IRental>, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>, IRental
    {
        public RentedVOD(IVODId vodId, IEnumerable<IVODVariant> vodVariants, IRental rental)
        {
            Id = vodId;
            Variants = vodVariants;
            // The rental is required because every IRental member dereferences it.
            Rental = rental ?? throw new ArgumentNullException(nameof(rental));
        }

        protected IEnumerable<IVODVariant> Variants { get; }
        protected virtual IRental Rental { get; }
        protected IVODId Id { get; }

        IRental IDecorator<IRental>.DecoratedObject => Rental;
        IRange<DateTime> IRental.Availability => Rental.Availability;
        DateTime IRental.RentedAt => Rental.RentedAt;
        IRentOffer IRental.RentOffer => Rental.RentOffer;
        IEnumerable<IVODVariant> IVOD.Variants => Variants;
        IVODId IIdentifiable<IVODId>.Id => Id;

        Boolean IEquatable<IVODId>.Equals(IVODId other)
        {
            // A null id compares unequal to everything, including a null other.
            return Id?.Equals(other) == true;
        }
    }
}
