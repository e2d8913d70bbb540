using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.API.VODCatalog
{
    /// <summary>
    ///     Service that provides vod variant grouped resolution
    /// </summary>
    public interface IVODCatalogBrowseService
    {
        /// <summary>
        ///     Gets the vod variant groups in category VODs
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="segments">The segments containing category (specific to Bellelin Market config, eg. attribute 24) </param>
        /// <param name="vodSortingOption">Describes VOD sorting option</param>
        /// <param name="offset">Offset for pagination</param>
        /// <param name="limit">Limit for pagination</param>
        /// <param name="cancellationToken">Optional cancellation token to abort task.</param>
        /// <returns>The <see cref="IResult"/> containing grouped VODs in category.</returns>
        Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(
            TV.VODCatalog.API.ICategory category,
            IEnumerable<TV.VODCatalog.API.Segment> segments,
            IVODSortingOption vodSortingOption = null,
            uint offset = 0,
            uint limit = 0,
            CancellationToken? cancellationToken = null);


        /// <summary>
        ///  Gets the vod variants
        /// </summary>
        /// <param name="vodVariantIds">The vod variant Ids</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> containing <see cref="TV.VODCatalog.API.IVODVariant"/> .</returns>
        Task<IResult<IEnumerable<TV.VODCatalog.API.IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null);
        
        /// <summary>
        ///  Gets a vod variant group
        /// </summary>
        /// <param name="id">The vod variant group Id</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> containing <see cref="IVODVariantGroup"/> .</returns>
        Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// Unlike the members above, the result here is not wrapped in IResult, so failures are not
        /// reported through an IResult.
        /// </summary>
        Task<TV.VODCatalog.API.IVODVariant> GetVodVariant(TV.Model.VodIdentifier vodIdentifier, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// Lookup by VodIdentifier rather than IVODVariantId, and the result is not wrapped in
        /// IResult, as in GetVodVariant.
        /// </summary>
        Task<IEnumerable<TV.VODCatalog.API.IVODVariant>> GetVodVariants(IEnumerable<TV.Model.VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken = null);

    }
}
