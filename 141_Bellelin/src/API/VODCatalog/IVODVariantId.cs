using Bellelin.Core.Identification;

namespace Bellelin.API.VODCatalog
{
    /// <summary>
    /// Identifier of a VOD variant or variant group, exposing its string id
    /// (IVODCatalogBrowseService.GetVODVariants, IVODVariantGroup.Variants).
    /// </summary>
    public interface IVODVariantId : IIdentifiable<string>
    {
    }
}
