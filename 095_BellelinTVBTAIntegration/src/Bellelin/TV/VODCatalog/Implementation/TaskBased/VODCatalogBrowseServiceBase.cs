/*
 * Gives VOD catalog browse services a single template: every IVODCatalogBrowseService member is
 * implemented explicitly and forwards straight to a protected abstract method of the same name.
 * Callers holding the interface therefore always land on whichever subclass override is in force,
 * while the protected methods stay hidden from unrelated code. Subclasses override these protected
 * methods and never touch the interface mapping.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public abstract class VODCatalogBrowseServiceBase
        : IVODCatalogBrowseService
            {
				/// <summary>
				/// The first three operations wrap their payload in IResult, while the
				/// VodIdentifier-based pair returns bare values. GetVODVariants and GetVodVariants
				/// are distinct members that take different id types.
				/// </summary>
				protected abstract Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = null);
				protected abstract Task<IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null);
				protected abstract Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken = null);
				protected abstract Task<IVODVariant> GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken);
				protected abstract Task<IEnumerable<IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken);

				/// <summary>
				/// Explicit implementations carry no default values of their own, so optional
				/// arguments seen by interface callers come from the interface declaration.
				/// </summary>
				Task<IResult<IEnumerable<IVODVariantGroup>>> IVODCatalogBrowseService.GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken) => this.GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken);
				Task<IResult<IEnumerable<IVODVariant>>> IVODCatalogBrowseService.GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken) => this.GetVODVariants(vodVariantIds, cancellationToken);
				Task<IResult<IVODVariantGroup>> IVODCatalogBrowseService.GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken) => this.GetVODVariantGroup(id, cancellationToken);
				Task<IVODVariant> IVODCatalogBrowseService.GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken) => this.GetVodVariant(vodIdentifier, cancellationToken);
				Task<IEnumerable<IVODVariant>> IVODCatalogBrowseService.GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken) => this.GetVodVariants(vodIdentifiers, cancellationToken);
			}
}
