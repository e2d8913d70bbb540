using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.BTA.Constants;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Constants.VODCatalog;
using Bellelin.TV.BTAIntegration.Helpers;
using Bellelin.TV.BTAIntegration.Helpers.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.Core.Constants;
using Bellelin.TV.Core.Extensions;
using Bellelin.TV.Core.Model;
using Bellelin.TV.NetworkInformation.Adapters;
using Bellelin.TV.VODCatalog.API;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.TV.Core.Model.TaskBased;
using System.Linq;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Providers;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Model;
using System.Threading;
using Bellelin.TV.BTAIntegration.Services.VODCatalog.TaskBased;
using Bellelin.TV.BTAIntegration.Helpers.VodCatalog.TaskBased;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    /// <summary>
    /// Base class for service implementation to use the BTA.
    /// </summary>
    public abstract class BrowseServiceBase : IBrowseService, IVODCatalogBrowseService
    {
        #region Abstract Methods

        /// <summary>
        /// Get the category.
        /// </summary>
        /// <param name="categoryId">The ID of the category.</param>
        /// <param name="segments">The segments.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The categories</returns>
        protected abstract Task<IResult<ICategory>> GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken);

        /// <summary>
        /// Get the category sorting options.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The category's sorting options.</returns>
        protected abstract Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken);

        /// <summary>
        /// Get the VODs count of the category.
        /// </summary>
        /// <param name="category">The category of wich you want the VODs count.</param>
        /// <param name="segments">The segments from the user.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The VOD count of the category.</returns>
        protected abstract Task<IResult<uint>> GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken);

        /// <summary>
        /// Get all the root categories.
        /// </summary>
        /// <param name="segments">The segments from the user.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The root categories</returns>
        protected abstract Task<IResult<IEnumerable<ICategory>>> GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the segments of the user.
        /// </summary>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The segments of the user.</returns>
        protected abstract Task<IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the sub categories.
        /// </summary>
        /// <param name="category">The category where to get the subcategories from.</param>
        /// <param name="segments">The segments of the user.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The sub categories.</returns>
        protected abstract Task<IResult<IEnumerable<ICategory>>> GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets a VOD.
        /// </summary>
        /// <param name="vodId">The ID of the VOD.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The VOD.</returns>
        protected abstract Task<IResult<IVOD>> GetVOD(IVODId vodId, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the VODs from the given category.
        /// </summary>
        /// <param name="category">The category of wich you want the contents.</param>
        /// <param name="segments">The segments from the user.</param>
        /// <param name="vodSortingOption">The VOD sorting type.</param>
        /// <param name="offset">The offset of VODs.</param>
        /// <param name="limit">The maximum of VODs to fetch.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The VODs of the given category.</returns>
        protected abstract Task<IResult<IEnumerable<IVOD>>> GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the VODs from the BTA
        /// </summary>
        /// <param name="category">The category of wich you want the contents.</param>
        /// <param name="segments">The segments from the user.</param>
        /// <param name="vodSortingOption">The VOD sorting type.</param>
        /// <param name="offset">The offset of VODs.</param>
        /// <param name="limit">The maximum of VODs to fetch.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        protected abstract Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = default(IVODSortingOption), uint offset = default(uint), uint limit = default(uint), CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Get a the variants of the given VOD.
        /// </summary>
        /// <param name="vodVariantIds">The VOD variant IDs.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>Return the VOD variant.</returns>
        protected abstract Task<IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Get a the variants of the given VOD.
        /// </summary>
        /// <param name="id">The ID of the VOD.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>Return the VOD variant.</returns>
        protected abstract Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Gets the VOD variant of the given 
        /// </summary>
        /// <param name="vodIdentifier">The VOD identifier.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The VOD variant</returns>
        protected abstract Task<IVODVariant> GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the VOD variant of the given 
        /// </summary>
        /// <param name="vodIdentifiers">The VOD identifiers.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The VOD variant</returns>
        protected abstract Task<IEnumerable<IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken);

        /// <summary>
        /// Gets the series VODs variants grouped by Season.
        /// </summary>
        /// <param name="vodVariant">The VOD variant of the episode.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The Grouped series VODs variants.</returns>
        protected abstract Task<IResult<IEnumerable<IVODVariantGroup>>> GetGroupedSeriesVodsVariantsFromVod(IVODVariant vodVariant, CancellationToken? cancellationToken);

        #endregion Abstract Methods

        #region Explicit interface methods

        /// <summary>
        /// Each explicit interface member forwards to the matching protected abstract method, so
        /// subclasses implement the logic once and callers only reach it through the interfaces.
        /// </summary>
        Task<IResult<ICategory>> IBrowseService.GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategory(categoryId, segments, cancellationToken);
        }

        Task<IResult<IEnumerable<IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken)
        {
            return GetCategorySortingOptions(category, cancellationToken);
        }

        Task<IResult<uint>> IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoryVODsCount(category, segments, cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetRootCategories(segments, cancellationToken);
        }

        Task<IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(CancellationToken? cancellationToken)
        {
            return GetSegments(cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetSubCategories(category, segments, cancellationToken);
        }

        /// <summary>
        /// This overload drops the segments and calls the same GetVOD as the overload without
        /// segments, so both return the same VOD for the same ID whatever segments are passed.
        /// </summary>
        Task<IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetVOD(vodId, cancellationToken);
        }

        Task<IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, CancellationToken? cancellationToken)
        {
            return GetVOD(vodId, cancellationToken);
        }

        Task<IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            return GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);
        }

        /// <summary>
        /// The optional parameter defaults declared on the abstract method do not apply here; the
        /// caller's values, or the interface's own defaults, are passed through unchanged.
        /// </summary>
        Task<IResult<IEnumerable<IVODVariantGroup>>> IVODCatalogBrowseService.GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            return GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken);
        }
        
        Task<IResult<IEnumerable<IVODVariant>>> IVODCatalogBrowseService.GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken)
        {
            return GetVODVariants(vodVariantIds, cancellationToken);
        }

        Task<IResult<IVODVariantGroup>> IVODCatalogBrowseService.GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken)
        {
            return GetVODVariantGroup(id, cancellationToken);
        }

        /// <summary>
        /// Unlike the other members, this returns the variant directly rather than wrapped in an
        /// IResult, so failures surface as exceptions or as whatever value the implementation
        /// returns.
        /// </summary>
        Task<IVODVariant> IVODCatalogBrowseService.GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken)
        {
            return GetVodVariant(vodIdentifier, cancellationToken);
        }

        /// <summary>
        /// Like GetVodVariant, this returns a bare sequence with no IResult wrapper, so there is no
        /// error value for callers to check.
        /// </summary>
        Task<IEnumerable<IVODVariant>> IVODCatalogBrowseService.GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken)
        {
            return GetVodVariants(vodIdentifiers, cancellationToken);
        }
        /// <summary>
        /// Although this takes a variant, it belongs to IBrowseService, not
        /// IVODCatalogBrowseService; callers holding only IVODCatalogBrowseService cannot reach it.
        /// </summary>
        Task<IResult<IEnumerable<IVODVariantGroup>>> IBrowseService.GetGroupedSeriesVodsVariantsFromVod(IVODVariant vodVariant, CancellationToken? cancellationToken)
        {
            return GetGroupedSeriesVodsVariantsFromVod(vodVariant, cancellationToken);
        }
        #endregion Explicit interface methods
    }
}
