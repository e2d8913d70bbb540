/*
 * Wraps a VOD so that it can be handled as a rent item, taking the VOD's id and either a supplied
 * variant list or the VOD's own variants. Every interface member is implemented explicitly, so
 * callers reach the data only through the interfaces.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentableVOD : IDecorator<IVOD>, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>, IRentItem
    {
        public RentableVOD(IVOD vod, IEnumerable<IVODVariant> vodVariants = null)
        {
            DecoratedObject = vod ?? throw new ArgumentNullException(nameof(vod));
            Id = vod.Id;
            // Only a null argument falls back to vod.Variants; an empty list passed in is kept and
            // hides the VOD's variants.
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
            // A null Id makes the comparison false, even when other is also null.
            return Id?.Equals(other) == true;
        }
    }
}
