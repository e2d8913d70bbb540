/*
 * A VOD item keyed by an IVODId that groups its variants.
 */
using Bellelin.Core.Identification;
using System.Collections.Generic;

namespace Bellelin.TV.VODCatalog.API
{
    public interface IVOD : IIdentifiable<IVODId>
    {
        IEnumerable<IVODVariant> Variants { get; }
    }
}
