using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.API.VODCatalog;


namespace Bellelin.TV.VODCatalog.API.TaskBased
{
    /// <summary>
    ///     Defines the properties/methods available with browing the catalog
    /// </summary>
    public interface IBrowseService
    { 
        /// <summary>
        ///     Gets all available segments
        /// </summary>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a list of segments upon completion.</returns>
        Task<IResult<IEnumerable<Segment>>> GetSegments (CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets all available root categories for given segments
        /// </summary>
        /// <param name="segments">The segments</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a list of categories upon completion.</returns>
        Task<IResult<IEnumerable<ICategory>>> GetRootCategories (IEnumerable<Segment> segments, CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets the subcategories of a given input category
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="segments">The segments</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a list of categories upon completion.</returns>
        Task<IResult<IEnumerable<ICategory>>> GetSubCategories (ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets the category corresponding to given categoryId and segments
        /// </summary>
        /// <param name="categoryId">The category Id</param>
        /// <param name="segments">The segments</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a category upon completion.</returns>
        Task<IResult<ICategory>> GetCategory (string categoryId, IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets VOD corresponding to given vodId and segment
        /// </summary>
        /// <param name="vodId">The vodId</param>
        /// <param name="segments">The segment</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a VOD upon completion.</returns>
        [Obsolete("29/01/2020: use GetVOD without segments arg")]
        Task<IResult<IVOD>> GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? cancellationToken = null);
        
        /// <summary>
        ///     Gets VOD corresponding to given vodId and segment
        /// </summary>
        /// <param name="vodId">The vodId</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>The <see cref="IResult"/> which results a VOD upon completion.</returns>
        Task<IResult<IVOD>> GetVOD (IVODId vodId, CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets VODs in category
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="segments">The segments containing category (specific to Bellelin Market config, eg. attribute 24) </param>
        /// <param name="vodSortingOption">Describes VOD sorting option. it is recommended to set this parameter in order to have consistent sorting in paginated responses</param>
        /// <param name="offset">Offset for pagination</param>
        /// <param name="limit">Limit for pagination</param>
        /// <param name="cancellationToken">Optional cancellation token to abort task.</param>
        /// <returns>The <see cref="IResult"/> which results a VODs upon completion.</returns>
        [Obsolete("02/03/2020: use IVODCatalogBrowseService.GetVODVariantGroupsForCategory instead")]
        Task<IResult<IEnumerable<IVOD>>> GetVODs (ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null,
            uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = null);


        /// <summary>
        ///     Gets sorting options available for a given Category
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="cancellationToken">Optional cancellation token to abort task.</param>
        /// <returns>The <see cref="IResult"/> which results a IVODSortingOption upon completion.</returns>
        Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions (ICategory category,
            CancellationToken? cancellationToken = null);
        /// <summary>
        ///     Gets number of VODs in Category
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="segments">The segments containing category (specific to Bellelin Market config, eg. attribute 24) </param>
        /// <param name="cancellationToken">Optional cancellation token to abort task.</param>
        /// <returns>The <see cref="IResult"/> which results a VODs count upon completion.</returns>
        Task<IResult<uint>> GetCategoryVODsCount (ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken = null);

        /// <summary>
        ///     Gets vod variants of the same vod series
        /// </summary>
        /// <param name="vodVariant">The vod variant instance</param>
        /// <param name="cancellationToken">Optional cancellation token to abort task.</param>
        /// <returns>The <see cref="IResult"/> which results a VODs variants upon completion.</returns>
        Task<IResult<IEnumerable<IVODVariantGroup>>> GetGroupedSeriesVodsVariantsFromVod (IVODVariant vodVariant, CancellationToken? cancellationToken = null);
    }
}
