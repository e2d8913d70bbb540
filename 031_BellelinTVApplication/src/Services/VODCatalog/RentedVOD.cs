/*
 * Two types that pair a VOD's id and variants with a rental record. RentedVOD exposes the rental's
 * availability, rent time and offer by reading the wrapped rental. RentedVODAndVODVariant builds
 * on the rented-variant base and adds the VOD-level id, variant list and id equality.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core;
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
            // Only the rental is required here. A null vodId or variant list is stored as is,
            // which makes equality return false and Variants return null.
            Id = vodId;
            Variants = vodVariants;
            Rental = rental ?? throw new ArgumentNullException(nameof(rental));
        }

        protected IEnumerable<IVODVariant> Variants { get; }
        protected virtual IRental Rental { get; }
        protected IVODId Id { get; }
        IRental IDecorator<IRental>.DecoratedObject => Rental;

        /// <summary>
        /// These read the wrapped rental on every access, so they follow any later change in it.
        /// </summary>
        IRange<DateTime> IRental.Availability => Rental.Availability;
        DateTime IRental.RentedAt => Rental.RentedAt;
        IRentOffer IRental.RentOffer => Rental.RentOffer;
        IEnumerable<IVODVariant> IVOD.Variants => Variants;
        IVODId IIdentifiable<IVODId>.Id => Id;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // False when the id is null or does not implement IEquatable<IVODId>.
            return (Id as IEquatable<IVODId>)?.Equals(other) ?? false;
        }
    }

    public class RentedVODAndVODVariant : RentedVODVariant, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>
    {
        public RentedVODAndVODVariant(IVODId vodId, IEnumerable<IVODVariant> vodVariants, IVODVariant vodVariant, IRental rental) : base(vodVariant, rental)
        {
            // Unlike RentedVOD, both the VOD id and its variants are required here, so
            // IVOD.Variants and IIdentifiable.Id never return null.
            VODId = vodId ?? throw new ArgumentNullException(nameof(vodId));
            VODVariants = vodVariants ?? throw new ArgumentNullException(nameof(vodVariants));
        }

        IEnumerable<IVODVariant> IVOD.Variants => VODVariants;

        protected virtual IVODId VODId { get; }

        IVODId IIdentifiable<IVODId>.Id => VODId;

        protected virtual IEnumerable<IVODVariant> VODVariants { get; }

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // Compares by the VOD id, not by the single variant passed to the base, so all
            // variants of one VOD match the same id.
            return (VODId as IEquatable<IVODId>)?.Equals(other) ?? false;
        }
    }
}
