/*
 * Extends the rentable variant wrapper so the same object also acts as a VOD. The id, the variants
 * list and the VOD-id equality come from the wrapped VOD, not from the variant.
 */
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using System;
using Bellelin.TV.VODCatalog.API;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentableVODAndVODVariant : RentableVODVariant, IDecorator<IVOD>, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>
    {
        public RentableVODAndVODVariant(IVOD vod, IVODVariant vodVariant) : base(vodVariant)
        {
            VOD = vod ?? throw new ArgumentNullException(nameof(vod));
        }

        IVOD IDecorator<IVOD>.DecoratedObject => VOD;

        protected virtual IVOD VOD { get; }

        /// <summary>
        /// Returns every variant of the wrapped VOD, not just the single variant handed to the base
        /// constructor.
        /// </summary>
        IEnumerable<IVODVariant> IVOD.Variants => VOD.Variants;

        IVODId IIdentifiable<IVODId>.Id => VOD.Id;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // Matches on the VOD's id, so two of these built for different variants of the same
            // VOD compare equal to that id.
            return (VOD.Id as IEquatable<IVODId>)?.Equals(other) ?? false;
        }
    }
}
