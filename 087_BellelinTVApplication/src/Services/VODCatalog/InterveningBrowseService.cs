/*
 * Wraps a browse service so that each of its eight catalog queries goes through its own
 * intervention handler. Every override passes its arguments, plus the matching base-class method
 * as a delegate, to that query's handler and returns the handler's task unchanged. This class
 * never calls the base methods itself. The eight handlers are set once in the constructor and
 * shared by every call on the instance. The segment list that most queries take comes from the
 * caller and is not fetched here.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// The wrapped service goes to the base constructor. Every override here defers to the base
    /// method through a handler rather than producing a result of its own.
    /// </summary>
    public class InterveningBrowseService : BrowseServiceDecorator
	{
        /// <summary>
        /// Each handler's input type mirrors its query's arguments: a single argument is passed as
        /// is, and several are typed as a Tuple in the same order. For example, GetVODs uses a
        /// five-part tuple of category, segments, sorting option, offset and limit.
        /// </summary>
        public InterveningBrowseService(
            IBrowseService decoratedBrowseService,
            IParameterlessInterventionHandler<IResult<IEnumerable<Segment>>> getSegmentsInterventionHandler,
            IInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>> getRootCategoriesInterventionHandler,
            IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>> getSubCategoriesInterventionHandler,
            IInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>> getCategoryInterventionHandler,
            IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>> getVODsInterventionHandler,
            IInterventionHandler<IVODId, IResult<IVOD>> getVODInterventionHandler,
            IInterventionHandler<ICategory, IResult<IEnumerable<IVODSortingOption>>> getCategorySortingOptionsInterventionHandler,
            IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>> getCategoryVODsCountInterventionHandler
            ) : base(decoratedBrowseService)
        {
            // Handlers are null-checked in parameter order, so the first null one is the one
            // reported. The overrides below rely on this and call their handlers without checks.
            // The wrapped service is not checked in this constructor.
            GetSegmentsInterventionHandler = getSegmentsInterventionHandler ?? throw new ArgumentNullException(nameof(getSegmentsInterventionHandler));
            GetRootCategoriesInterventionHandler = getRootCategoriesInterventionHandler ?? throw new ArgumentNullException(nameof(getRootCategoriesInterventionHandler));
            GetSubCategoriesInterventionHandler = getSubCategoriesInterventionHandler ?? throw new ArgumentNullException(nameof(getSubCategoriesInterventionHandler));
            GetCategoryInterventionHandler = getCategoryInterventionHandler ?? throw new ArgumentNullException(nameof(getCategoryInterventionHandler));
            GetVODsInterventionHandler = getVODsInterventionHandler ?? throw new ArgumentNullException(nameof(getVODsInterventionHandler));
            GetVODInterventionHandler = getVODInterventionHandler ?? throw new ArgumentNullException(nameof(getVODInterventionHandler));
            GetCategorySortingOptionsInterventionHandler = getCategorySortingOptionsInterventionHandler ?? throw new ArgumentNullException(nameof(getCategorySortingOptionsInterventionHandler));
            GetCategoryVODsCountInterventionHandler = getCategoryVODsCountInterventionHandler ?? throw new ArgumentNullException(nameof(getCategoryVODsCountInterventionHandler));
        }

        /// <summary>
        /// Every override reads its handler through these protected virtual getters, so a subclass
        /// that overrides one changes which handler that query uses. The constructor still demands
        /// non-null arguments for all eight.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IResult<IEnumerable<Segment>>> GetSegmentsInterventionHandler { get; }
        protected virtual IInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>> GetRootCategoriesInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>> GetSubCategoriesInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>> GetCategoryInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>> GetVODsInterventionHandler { get; }
        protected virtual IInterventionHandler<IVODId, IResult<IVOD>> GetVODInterventionHandler { get; }
        protected virtual IInterventionHandler<ICategory, IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptionsInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>> GetCategoryVODsCountInterventionHandler { get; }

        /// <summary>
        /// The token is nullable and is forwarded as given, in this and every other override.
        /// </summary>
        protected override Task<IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? token)
        {
            // This handler takes no input, only the base method and the token.
            return GetSegmentsInterventionHandler.PerformOperationWithIntervention(base.GetSegments, token);
        }

        protected override Task<IResult<IEnumerable<ICategory>>> GetRootCategories(IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The caller's segments reach the handler unchanged, so filtering by segment is left
            // to the handler or the base method.
            return GetRootCategoriesInterventionHandler.PerformOperationWithIntervention(segments, base.GetRootCategories, token);
        }

        protected override Task<IResult<IEnumerable<ICategory>>> GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The category and the segments form this handler's two-part input.
            return GetSubCategoriesInterventionHandler.PerformOperationWithIntervention(category, segments, base.GetSubCategories, token);
        }

        protected override Task<IResult<ICategory>> GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The category is looked up by its string id; the id and the segments form the
            // handler's input.
            return GetCategoryInterventionHandler.PerformOperationWithIntervention(categoryId, segments, base.GetCategory, token);
        }

        protected override Task<IResult<IVOD>> GetVOD(IVODId vodId, CancellationToken? token)
        {
            // This query and the sorting-options query are the only ones here that take no
            // segments.
            return GetVODInterventionHandler.PerformOperationWithIntervention(vodId, base.GetVOD, token);
        }

        protected override Task<IResult<IEnumerable<IVOD>>> GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? token)
        {
            // Offset and limit are uint, so negative values cannot reach the handler; both are
            // forwarded as given.
            return GetVODsInterventionHandler.PerformOperationWithIntervention(category, segments, vodSortingOption, offset, limit, base.GetVODs, token);
        }

        protected override Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(ICategory category, CancellationToken? token)
        {
            return GetCategorySortingOptionsInterventionHandler.PerformOperationWithIntervention(category, base.GetCategorySortingOptions, token);
        }

        protected override Task<IResult<uint>> GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The count comes back as a uint inside an IResult and goes through its handler like
            // the list queries.
            return GetCategoryVODsCountInterventionHandler.PerformOperationWithIntervention(category, segments, base.GetCategoryVODsCount, token);
        }
    }
}
