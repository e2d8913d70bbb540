/*
 * Forwards every call of a task-based VOD catalog browse service to one wrapped service, so a
 * subclass can override only the calls it wants to change and inherit the rest unchanged. Each
 * override reads the virtual DecoratedObject property when it is called and returns the wrapped
 * service's task as is, with no extra awaiting, wrapping or error handling. The variant calls
 * (variant groups, variants by id or VodIdentifier, single variant group) cast the wrapped object
 * to IVODCatalogBrowseService first. Those calls therefore throw InvalidCastException unless the
 * wrapped service also implements that interface. The other calls go through the IBrowseService
 * interface directly. The explicit IDecorator implementation exposes the same wrapped object to
 * code that holds only the interface.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Model;
using API_ICategory = Bellelin.TV.VODCatalog.API.ICategory;
using API_IVOD = Bellelin.TV.VODCatalog.API.IVOD;
using API_IVODId = Bellelin.TV.VODCatalog.API.IVODId;
using API_IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using API_ISegment = Bellelin.TV.VODCatalog.API.Segment;
using ITaskBased = Bellelin.TV.VODCatalog.API.TaskBased;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
	///<summary>
	/// Implementation of <see cref="API.TaskBased.IBrowseService"/> that forwards all calls to another object.
	///</summary>
	public abstract class BrowseServiceDecorator : BrowseServiceBase, IDecorator<ITaskBased.IBrowseService>
	{
		/// <summary>
		/// Gets the object that is decorated by this decorator,
		/// can be used to get a reference to the decorator using the <see cref="DecoratorObjectResolver"/>.
		/// </summary>
		protected virtual ITaskBased.IBrowseService DecoratedObject { get; }

		/// <inheritdoc />
		ITaskBased.IBrowseService IDecorator<ITaskBased.IBrowseService>.DecoratedObject => DecoratedObject;

		///<summary>
		/// Creates a new instance of the <see cref="BrowseServiceDecorator"/>,
		/// decorating the given <see cref="ITaskBased.IBrowseService"/>.
		///</summary>
		///<param name="decoratedObject">The decorated <see cref="ITaskBased.IBrowseService"/></param>
		///<exception cref="ArgumentNullException"><paramref name="decoratedObject"/> is null</exception>
		public BrowseServiceDecorator(ITaskBased.IBrowseService decoratedObject)
		{
			// The null check runs once, in the constructor, so the forwarding overrides never meet
			// a null target through this base getter. The get-only auto-property is assigned only
			// here, so the wrapped service stays fixed for the decorator's lifetime. Because
			// DecoratedObject is virtual, a subclass that overrides its getter redirects every
			// forwarding call, and the explicit IDecorator property, to whatever that getter
			// returns. That value does not pass this null check.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		/// <inheritdoc />
		protected override Task<IResult<API_ICategory>> GetCategory(string categoryId, IEnumerable<API_ISegment> segments, CancellationToken? cancellationToken)
			=> DecoratedObject.GetCategory(categoryId, segments, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(API_ICategory category, CancellationToken? cancellationToken)
			=> DecoratedObject.GetCategorySortingOptions(category, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<uint>> GetCategoryVODsCount(API_ICategory category, IEnumerable<API_ISegment> segments, CancellationToken? cancellationToken)
			=> DecoratedObject.GetCategoryVODsCount(category, segments, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<API_ICategory>>> GetRootCategories(IEnumerable<API_ISegment> segments, CancellationToken? cancellationToken)
			=> DecoratedObject.GetRootCategories(segments, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<API_ISegment>>> GetSegments(CancellationToken? cancellationToken)
			=> DecoratedObject.GetSegments(cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<API_ICategory>>> GetSubCategories(API_ICategory category, IEnumerable<API_ISegment> segments, CancellationToken? cancellationToken)
			=> DecoratedObject.GetSubCategories(category, segments, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<API_IVOD>> GetVOD(API_IVODId vodId, CancellationToken? cancellationToken)
			=> DecoratedObject.GetVOD(vodId, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<API_IVOD>>> GetVODs(API_ICategory category, IEnumerable<API_ISegment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
			=> DecoratedObject.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(API_ICategory category, IEnumerable<API_ISegment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0u, uint limit = 0u, CancellationToken? cancellationToken = null)
			=> ((IVODCatalogBrowseService)DecoratedObject).GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<API_IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null)
			=> ((IVODCatalogBrowseService)DecoratedObject).GetVODVariants(vodVariantIds, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId vodVariantGroupId, CancellationToken? cancellationToken = null)
			=> ((IVODCatalogBrowseService)DecoratedObject).GetVODVariantGroup(vodVariantGroupId, cancellationToken);

		/// <inheritdoc />
		protected override Task<API_IVODVariant> GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken)
			=> ((IVODCatalogBrowseService)DecoratedObject).GetVodVariant(vodIdentifier, cancellationToken);

		/// <inheritdoc />
		protected override Task<IEnumerable<API_IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken)
			=> ((IVODCatalogBrowseService)DecoratedObject).GetVodVariants(vodIdentifiers, cancellationToken);

		/// <inheritdoc />
		protected override Task<IResult<IEnumerable<IVODVariantGroup>>> GetGroupedSeriesVodsVariantsFromVod(API_IVODVariant vodVariant, CancellationToken? cancellationToken)
			=> DecoratedObject.GetGroupedSeriesVodsVariantsFromVod(vodVariant, cancellationToken);
	}
}
