/*
 * Wraps another IBrowseService so that each catalogue call goes through an intervention handler
 * together with the decorated service's matching method. Each interface method passes its
 * arguments, its handler and a method group of the decorated service to a shared helper.
 * Intervention is used when there are no arguments or only one. TupleIntervention is used when
 * several arguments map onto the Tuple type the handler expects. The constructor rejects any null
 * dependency, so each call can rely on both the decorated service and its handler being present.
 * The wrapped service stays reachable through IDecoratorPattern.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class InterveningBrowseService : IDecoratorPattern<IBrowseService>, IBrowseService
    {
        /// <summary>
        /// Its methods are handed to the helpers as delegates rather than called here, so the
        /// helper decides how the decorated call is made.
        /// </summary>
        protected virtual IBrowseService DecoratedBrowseService { get; }

        /// <summary>
        /// There is one handler for each interface method. The first type argument is the method's
        /// input: none for GetSegments, a single value, or a Tuple of several values. The second
        /// type argument is the result type.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IResult<IEnumerable<Segment>>> GetSegmentsInterventionHandler { get; }
        protected virtual IInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>> GetRootCategoriesInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>> GetSubCategoriesInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>> GetCategoryInterventionHandler { get; }
        /// <summary>
        /// A five-element input holding category, segments, sorting option, offset and limit, in
        /// the same order that GetVODs receives them.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>> GetVODsInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<IVODId, IEnumerable<Segment>>, IResult<IVOD>> GetVODInterventionHandler { get; }
        protected virtual IInterventionHandler<ICategory, IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptionsInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>> GetCategoryVODsCountInterventionHandler { get; }

        /// <summary>
        /// All nine dependencies are required. A null one throws ArgumentNullException naming that
        /// parameter, so a bad wiring fails at construction instead of on the first browse call.
        /// </summary>
        public InterveningBrowseService(IBrowseService decoratedBrowseService,
                                        IParameterlessInterventionHandler<IResult<IEnumerable<Segment>>> getSegmentsInterventionHandler,
                                        IInterventionHandler<IEnumerable<Segment>, IResult<IEnumerable<ICategory>>> getRootCategoriesInterventionHandler,
                                        IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<IEnumerable<ICategory>>> getSubCategoriesInterventionHandler,
                                        IInterventionHandler<Tuple<string, IEnumerable<Segment>>, IResult<ICategory>> getCategoryInterventionHandler,
                                        IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVOD>>> getVODsInterventionHandler,
                                        IInterventionHandler<Tuple<IVODId, IEnumerable<Segment>>, IResult<IVOD>> getVODInterventionHandler,
                                        IInterventionHandler<ICategory, IResult<IEnumerable<IVODSortingOption>>> getCategorySortingOptionsInterventionHandler,
                                        IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>>, IResult<uint>> getCategoryVODsCountInterventionHandler)
        {
            DecoratedBrowseService = decoratedBrowseService ?? throw new ArgumentNullException(nameof(decoratedBrowseService));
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
        /// There is no input, so the parameterless handler and helper overload are used and only
        /// the token goes along.
        /// </summary>
        Task<IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(CancellationToken? token)
        {
            return Intervention.PerformOperationWithIntervention(GetSegmentsInterventionHandler, DecoratedBrowseService.GetSegments, token);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The single input, segments, is passed as is, matching a handler whose input type is
            // IEnumerable<Segment>.
            return Intervention.PerformOperationWithIntervention(segments, GetRootCategoriesInterventionHandler, DecoratedBrowseService.GetRootCategories, token);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The two arguments correspond to Tuple<ICategory, IEnumerable<Segment>>, so category
            // must come first and segments second.
            return TupleIntervention.PerformOperationWithIntervention(category, segments, GetSubCategoriesInterventionHandler, DecoratedBrowseService.GetSubCategories, token);
        }

        Task<IResult<ICategory>> IBrowseService.GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The category is addressed by its string id here, so the handler input is
            // Tuple<string, IEnumerable<Segment>>, not an ICategory.
            return TupleIntervention.PerformOperationWithIntervention(categoryId, segments, GetCategoryInterventionHandler, DecoratedBrowseService.GetCategory, token);
        }

        Task<IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? token)
        {
            return TupleIntervention.PerformOperationWithIntervention(vodId, segments, GetVODInterventionHandler, DecoratedBrowseService.GetVOD, token);
        }

        Task<IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? token)
        {
            // Offset and limit are uint paging values passed through untouched. In the handler's
            // input type they sit at positions four and five, after the sorting option.
            return TupleIntervention.PerformOperationWithIntervention(category, segments, vodSortingOption, offset, limit, GetVODsInterventionHandler, DecoratedBrowseService.GetVODs, token);
        }

        Task<IResult<IEnumerable<IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(ICategory category, CancellationToken? token)
        {
            // Unlike its siblings, this call takes no segments, so the single-argument
            // Intervention helper is used with the category alone.
            return Intervention.PerformOperationWithIntervention(category, GetCategorySortingOptionsInterventionHandler, DecoratedBrowseService.GetCategorySortingOptions, token);
        }

        Task<IResult<uint>> IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? token)
        {
            // The input has the same shape as GetSubCategories, but the handler yields an
            // IResult<uint> count instead of a list.
            return TupleIntervention.PerformOperationWithIntervention(category, segments, GetCategoryVODsCountInterventionHandler, DecoratedBrowseService.GetCategoryVODsCount, token);
        }

        /// <summary>
        /// The explicit implementation exposes the wrapped service to code that unwraps decorators
        /// without adding a public member to the class.
        /// </summary>
        IBrowseService IDecoratorPattern<IBrowseService>.DecoratedObject
        {
            get { return this.DecoratedBrowseService; }
        }

    }
}
