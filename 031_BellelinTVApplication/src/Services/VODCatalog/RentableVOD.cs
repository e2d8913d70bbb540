/*
 * Wraps a VOD so it can be offered for rent, keeping its id. Its variants can be replaced by a
 * caller-supplied list.
 */
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentableVOD : IDecorator<IVOD>, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>, IRentItem
    {
        public RentableVOD(IVOD vod, IEnumerable<IVODVariant> vodVariants = null)
        {
            DecoratedObject = vod ?? throw new ArgumentNullException(nameof(vod));
            Id = vod.Id;
            // A non-null vodVariants list replaces the wrapped VOD's own variants. Passing null
            // keeps the VOD's variants.
            Variants = vodVariants ?? vod.Variants;
        }

        protected virtual IVOD DecoratedObject { get; }

        protected virtual IEnumerable<IVODVariant> Variants { get; }

        protected virtual IVODId Id { get; }

        IVODId IIdentifiable<IVODId>.Id => Id;

        IEnumerable<IVODVariant> IVOD.Variants => Variants;

        IVOD IDecorator<IVOD>.DecoratedObject => DecoratedObject;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // Equality is delegated to the stored id, and only when it implements
            // IEquatable<IVODId>. Otherwise, or when the id is null, the result is false.
            return (Id as IEquatable<IVODId>)?.Equals(other) ?? false;
        }
    }
}
