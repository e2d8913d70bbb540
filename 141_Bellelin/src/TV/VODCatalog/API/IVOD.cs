using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes a simple VOD to be displayed in category
    /// </summary>
    public interface IVOD : IIdentifiable<IVODId>
    {
        /// <summary>
        ///     VOD variants
        /// </summary>
        IEnumerable<IVODVariant> Variants { get; }
    }
}
