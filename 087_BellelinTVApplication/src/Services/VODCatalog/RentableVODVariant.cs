/*
 * Decorates a VOD variant with an optional set of rent offers. It reads id, movie and price data
 * back through ConvertDecorating on the decorated variant. Each of these lookups yields null when
 * the conversion returns null, and RentOffers stays null when no offers are given.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog.Renting;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentableVODVariant : DecoratingVODVariant, IRentableItem, IIdentifiable<String>, IContainer<T_Movie>, IContainer<IEnumerable<Price>>, IEquatable<String>
    {
        public RentableVODVariant(IVODVariant vodVariant, IEnumerable<IRentOffer> rentOffers = null)
            : base(vodVariant)
        {
            // A null argument is stored as null, not replaced by an empty sequence, so readers of
            // IRentableItem.RentOffers must handle null.
            RentOffers = rentOffers;
        }

        protected virtual IEnumerable<IRentOffer> RentOffers { get; }

        String IIdentifiable<String>.Id => DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<String>>()?.Id;
        T_Movie IContainer<T_Movie>.ContainedItem => DecoratedObject.ConvertDecorating<IVODVariant, IContainer<T_Movie>>()?.ContainedItem;
        IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem => DecoratedObject.ConvertDecorating<IVODVariant, IContainer<IEnumerable<Price>>>()?.ContainedItem;
        IEnumerable<IRentOffer> IRentableItem.RentOffers => RentOffers;

        /// <summary>
        /// When the conversion yields null, the left side is null, so this returns true only when
        /// other is also null.
        /// </summary>
        protected virtual Boolean Equals(String other) => DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<String>>()?.Id == other;

        /// <summary>
        /// The explicit interface member forwards to the protected virtual overload, so subclasses
        /// can change how equality is decided.
        /// </summary>
        Boolean IEquatable<String>.Equals(String other) => Equals(other);
    }
}
