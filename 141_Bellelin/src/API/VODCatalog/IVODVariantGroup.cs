using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.API.VODCatalog
{
    /// <summary>
    ///     Describes a group of vod variants sharing the same title, eg. HBO
    /// </summary>
    public interface IVODVariantGroup : TV.VODCatalog.API.IVODVariant, IIdentifiable<IVODVariantId>
    {

        /// <summary>
        ///     Main vod variant to display
        /// </summary>
        TV.VODCatalog.API.IVODVariant MainVODVariant { get; }

        /// <summary>
        ///     Vod variants
        /// </summary>
        IEnumerable<IVODVariantId> Variants { get; }
    }
}
