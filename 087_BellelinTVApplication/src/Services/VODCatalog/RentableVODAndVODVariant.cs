/*
 * Joins a single rentable variant, handled by the base class, with its parent VOD, so one object
 * answers both as that variant and as the VOD. The VOD-facing interface members all read from the
 * stored VOD.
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
    public class RentableVODAndVODVariant : RentableVODVariant, IDecorator<IVOD>, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>
    {
        public RentableVODAndVODVariant(IVOD vod, IVODVariant vodVariant)
            : base(vodVariant)
        {
            VOD = vod ?? throw new ArgumentNullException(nameof(vod));
        }

        protected virtual IVOD VOD { get; }

        IVOD IDecorator<IVOD>.DecoratedObject => VOD;
        /// <summary>
        /// This returns every variant of the VOD, not only the one wrapped by the base class.
        /// </summary>
        IEnumerable<IVODVariant> IVOD.Variants => VOD.Variants;
        IVODId IIdentifiable<IVODId>.Id => VOD.Id;

        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            // If the VOD has no Id, no id compares equal, including null.
            return VOD.Id?.Equals(other) == true;
        }
    }
}
