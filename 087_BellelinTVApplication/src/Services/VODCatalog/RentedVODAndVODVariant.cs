/*
 * Combines one rented variant with the VOD it belongs to, so that a single object answers both as
 * the VOD, with its id and full variant list, and as the rented variant with its rental. The
 * variant and the rental go to the base class.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentedVODAndVODVariant : RentedVODVariant, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>
    {
        public RentedVODAndVODVariant(IVODId vodId, IEnumerable<IVODVariant> vodVariants, IVODVariant vodVariant, IRental rental) : base(vodVariant, rental)
        {
            // Both the id and the variant list are required, so a null for either throws at
            // construction.
            VODId = vodId ?? throw new ArgumentNullException(nameof(vodId));
            VODVariants = vodVariants ?? throw new ArgumentNullException(nameof(vodVariants));
        }

        IEnumerable<IVODVariant> IVOD.Variants => VODVariants;

        protected virtual IVODId VODId { get; }
        IVODId IIdentifiable<IVODId>.Id => VODId;
        protected virtual IEnumerable<IVODVariant> VODVariants { get; }

        /// <summary>
        /// Equality with a VOD id is delegated to the stored id, and the `== true` turns a null
        /// result into false.
        /// </summary>
        bool IEquatable<IVODId>.Equals(IVODId other) => ((IEquatable<IVODId>)VODId)?.Equals(other) == true;
    }
}
