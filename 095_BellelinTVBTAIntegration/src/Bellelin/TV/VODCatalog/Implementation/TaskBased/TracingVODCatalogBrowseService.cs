/*
 * Wraps another VOD catalog browse service so that three of its operations run through an
 * operation tracer: category listing, variant lookup by id list and single group lookup. Each
 * override turns its arguments into name/value string pairs. It then hands the tracer the calling
 * method's name, the inner service's runtime type, a deferred call to the inherited forwarding
 * method, the cancellation token and those pairs. The tracer's returned task is passed back
 * unchanged. The two VodIdentifier-based lookups are not overridden here, so they go through the
 * base decorator untraced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.VODCatalog.API;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public class TracingVODCatalogBrowseService
        : VODCatalogBrowseServiceDecorator
    {
        public TracingVODCatalogBrowseService(IVODCatalogBrowseService vodCatalogBrowseService, IOperationTracer operationTracer)
            : base(vodCatalogBrowseService)
        {
            // A null tracer is rejected here so the overrides can call it without checks; the base
            // constructor has already run and rejected a null inner service.
            this.OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
        }

        protected virtual IOperationTracer OperationTracer { get; }

        protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = null)
        {

            // category and segments must be non-null because ToString is called on them directly;
            // a missing token becomes a null value instead.
            var parameters = new List<Tuple<string, string>>() {
                new Tuple<string, string>(nameof(category), category.ToString()),
                new Tuple<string, string>(nameof(segments), segments.ToString()),
                new Tuple<string, string>(nameof(offset), offset.ToString()),
                new Tuple<string, string>(nameof(limit), limit.ToString()),
                new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString()),
            };
            if (vodSortingOption != null)
            {
                parameters.Add(new Tuple<string, string>(nameof(vodSortingOption), vodSortingOption.ToString()));
            }

            // The lambda calls base rather than this, so the traced call reaches the plain
            // forwarding in the decorator instead of re-entering this override.
            return this.OperationTracer.TraceOperation(this.GetCaller(), this.DecoratedObject.GetType(), () => base.GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken), cancellationToken, parameters.ToArray());
        }

        protected override Task<IResult<IEnumerable<TV.VODCatalog.API.IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null)
        {
            // Ids are flattened into one comma-separated value; for example, ids a and b give
            // "a,b". The sequence is enumerated here, before the traced call is handed over.
            var parameters = new[] {
                new Tuple<string, string>(nameof(vodVariantIds), string.Join(",", vodVariantIds.Select(vodVariantId => vodVariantId.Id).ToArray())),
                new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString()),
            };

            return this.OperationTracer.TraceOperation(this.GetCaller(), this.DecoratedObject.GetType(), () => base.GetVODVariants(vodVariantIds, cancellationToken), cancellationToken, parameters);
        }
        protected override Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId vodVariantGroupId, CancellationToken? cancellationToken = null)
        {
            var parameters = new[] {
                new Tuple<string, string>(nameof(vodVariantGroupId), vodVariantGroupId.Id),
                new Tuple<string, string>(nameof(cancellationToken), cancellationToken?.ToString()),
            };

            return this.OperationTracer.TraceOperation(GetCaller(), this.DecoratedObject.GetType(), () => base.GetVODVariantGroup(vodVariantGroupId, cancellationToken), cancellationToken, parameters);
        }

        /// <summary>
        /// CallerMemberName fills caller with the invoking method's name, so each override reports
        /// its own name, such as GetVODVariants.
        /// </summary>
        private string GetCaller([CallerMemberName] string caller = "") => caller;
    }
}
