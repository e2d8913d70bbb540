using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.API.VODCatalog;
using Bellelin.TV.VODCatalog.API;
using System;

namespace DrabeTec.Host.Common.Models.Vod
{
    /// <summary>
    /// An IVODVariant decorated with the <see cref="VODMetadataVisibility"/> that decides which of its fields are shown
    /// (see <see cref="VODVariantExtended"/>), compared by its variant id.
    /// </summary>
    public interface IVODVariantExtended : IVODVariant, IContainer<VODMetadataVisibility>, IDecorator<IVODVariant>,
                                           Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport, IEquatable<IVODVariantId>
    {
        /// <summary>
        /// Whether the variant can be downloaded: only when its retail state allows it and the wrapped variant reports downloadable.
        /// </summary>
        bool IsDownloadableForSuppliedAccountAndDevice();
    }
}
