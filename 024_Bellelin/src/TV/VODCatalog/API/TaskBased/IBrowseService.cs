/*
 * Browses the VOD catalog asynchronously: segments, root and child categories, single categories
 * and VODs, VOD lists with paging and sorting, sort options and counts. Categories returned by one
 * call are the inputs of the next, and most calls take a segment list.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Range;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VODCatalog.API.TaskBased
{
	public interface IBrowseService
    {
        Task<IResult<IEnumerable<Segment>>> GetSegments(
            CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<ICategory>>> GetRootCategories(
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<ICategory>>> GetSubCategories(
            ICategory category,
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);

        [SuppressMessage("Microsoft.Naming", "CA1716")]
        Task<IResult<ICategory>> GetCategory(
            string categoryId,
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);

		Task<IResult<IVOD>> GetVOD(
            IVODId vodId,
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Offset and limit are unsigned and default to 0, and vodSortingOption defaults to null,
        /// so a bare call passes only the category and the segments.
        /// </summary>
        Task<IResult<IEnumerable<IVOD>>> GetVODs(
            ICategory category,
            IEnumerable<Segment> segments,
            IVODSortingOption vodSortingOption = null,
            uint offset = 0,
            uint limit = 0,
            CancellationToken? cancellationToken = null);

		/// <summary>
		/// Returns options of the type that GetVODs takes as vodSortingOption.
		/// </summary>
		Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(
            ICategory category,
            CancellationToken? cancellationToken = null);

		Task<IResult<uint>> GetCategoryVODsCount(
            ICategory category,
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken = null);
    }
}
