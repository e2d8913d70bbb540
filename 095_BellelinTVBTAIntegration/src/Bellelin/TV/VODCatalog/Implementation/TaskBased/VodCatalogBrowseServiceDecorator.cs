/*
 * Base decorator for the VOD catalog browse service: it holds an inner service and implements each
 * of the five protected operations by calling the same operation on it through the interface,
 * adding nothing. Subclasses override only the operations they change and call base to continue
 * the chain. Because the inner object is reached through the interface, it may itself be another
 * decorator. The constructor is protected, so instances exist only through subclasses.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public class VODCatalogBrowseServiceDecorator
            : VODCatalogBrowseServiceBase,
            IDecorator<IVODCatalogBrowseService>
    {
        protected VODCatalogBrowseServiceDecorator(IVODCatalogBrowseService vodCatalogBrowseService)
        {
            // A null inner service is rejected here, so every forwarding call can dereference
            // DecoratedObject without a check.
            this.DecoratedObject = vodCatalogBrowseService ?? throw new ArgumentNullException(nameof(vodCatalogBrowseService));
        }

        protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = null) => this.DecoratedObject.GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken);

        protected override Task<IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null) => this.DecoratedObject.GetVODVariants(vodVariantIds, cancellationToken);

		protected override Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId vodVariantGroupId, CancellationToken? cancellationToken = null) => this.DecoratedObject.GetVODVariantGroup(vodVariantGroupId, cancellationToken);
        protected override Task<IVODVariant> GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken) => this.DecoratedObject.GetVodVariant(vodIdentifier, cancellationToken);
        protected override Task<IEnumerable<IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken) => this.DecoratedObject.GetVodVariants(vodIdentifiers, cancellationToken);

        protected virtual IVODCatalogBrowseService DecoratedObject { get; }

		/// <summary>
		/// Exposes the same inner service to code that walks decorator chains through IDecorator.
		/// </summary>
		IVODCatalogBrowseService IDecorator<IVODCatalogBrowseService>.DecoratedObject => this.DecoratedObject;
	}
}
