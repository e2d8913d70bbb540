/*
 * Wraps a VOD catalog browse service so that its two variant queries each go through their own
 * intervention handler. Both overrides pass their arguments, plus the matching base-class method
 * as a delegate, to the handler and return the handler's task, never calling the base method
 * themselves. Both handlers are null-checked at construction and stay fixed for the instance.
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
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class InterveningVODCatalogBrowseService : VODCatalogBrowseServiceDecorator
	{
        public InterveningVODCatalogBrowseService(
            IVODCatalogBrowseService decoratedBrowseService,
            IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVODVariantGroup>>> getVODVariantGroupsForCategoryHandler,
            IInterventionHandler<IEnumerable<IVODVariantId>, IResult<IEnumerable<IVODVariant>>> getVODVariantsHandler
            ) : base(decoratedBrowseService)
        {
            // The handlers are checked in order, so a null group handler is reported before a null
            // variants handler. The wrapped service is not checked here.
            GetVODVariantGroupsForCategoryHandler = getVODVariantGroupsForCategoryHandler ?? throw new ArgumentNullException(nameof(getVODVariantGroupsForCategoryHandler));
            GetVODVariantsHandler = getVODVariantsHandler ?? throw new ArgumentNullException(nameof(getVODVariantsHandler));
        }

        /// <summary>
        /// These getters are virtual, so a subclass may return another handler. The overrides read
        /// them on every call.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<ICategory, IEnumerable<Segment>, IVODSortingOption, uint, uint>, IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategoryHandler { get; }
        protected virtual IInterventionHandler<IEnumerable<IVODVariantId>, IResult<IEnumerable<IVODVariant>>> GetVODVariantsHandler { get; }

        /// <summary>
        /// These defaults (no sorting option, offset 0, limit 0, default token) apply only when the
        /// call's static type is this class; calls through another type get that type's defaults.
        /// All five values are forwarded unchanged.
        /// </summary>
        protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = default)
        {
            return GetVODVariantGroupsForCategoryHandler.PerformOperationWithIntervention(category, segments, vodSortingOption, offset, limit, base.GetVODVariantGroupsForCategory, cancellationToken);
        }

        protected override Task<IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = default)
        {
            // The handler gets the whole id collection as its single input, not one id at a time.
            return GetVODVariantsHandler.PerformOperationWithIntervention(vodVariantIds, base.GetVODVariants, cancellationToken);
        }
    }
}
