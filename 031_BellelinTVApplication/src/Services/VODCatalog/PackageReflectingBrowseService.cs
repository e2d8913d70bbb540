/*
 * Wraps an inner browse service so that categories listed in any purchasable package come back
 * wrapped as PackageCategory. Only GetCategory, GetRootCategories and GetSubCategories go through
 * this. Each awaits the inner call, then fetches all packages from the package service, then maps
 * each category. All other calls go straight to the inner service. Any failure, null or empty
 * result, or failed package fetch returns the inner result unchanged. Packages are fetched again
 * on every call and are not cached.
 */
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IBrowseService = Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService;
using IVODSortingOption = Bellelin.API.VODCatalog.IVODSortingOption;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class PackageReflectingBrowseService : IDecoratorPattern<IBrowseService>, IBrowseService
    {
        #region Constructors

        public PackageReflectingBrowseService(IBrowseService browseService, IPackageService packageService)
        {
            // Both dependencies are required, so the methods below can call them without null
            // checks.
            _DecoratingService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            _PackageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
        }

        #endregion Constructors

        #region Fields

        private readonly IBrowseService _DecoratingService;
        private readonly IPackageService _PackageService;

        #endregion Fields

        #region Properties

        IBrowseService IDecoratorPattern<IBrowseService>.DecoratedObject => _DecoratingService;

        #endregion Properties

        #region Methods

        Task<IResult<ICategory>> IBrowseService.GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            // The inner call starts here. Its task is handed to the helper, which awaits it and
            // decides whether packages are needed.
            return GetCategoryAndReflectPackages(_DecoratingService.GetCategory(categoryId, segments, cancellationToken), cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoriesAndReflectPackages(_DecoratingService.GetRootCategories(segments, cancellationToken), cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoriesAndReflectPackages(_DecoratingService.GetSubCategories(category, segments, cancellationToken), cancellationToken);
        }

        /// <summary>
        /// Segments, VODs, sorting options and counts carry no package information, so these calls
        /// pass through untouched.
        /// </summary>
        Task<IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(CancellationToken? cancellationToken)
        {
            return _DecoratingService.GetSegments(cancellationToken);
        }

        Task<IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return _DecoratingService.GetVOD(vodId, segments, cancellationToken);
        }

        Task<IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            return _DecoratingService.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);
        }

        Task<IResult<IEnumerable<IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken)
        {
            return _DecoratingService.GetCategorySortingOptions(category, cancellationToken);
        }

        Task<IResult<uint>> IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return _DecoratingService.GetCategoryVODsCount(category, segments, cancellationToken);
        }

        /// <summary>
        /// Protected and virtual so a subclass can change when or how packages are applied to a
        /// single category.
        /// </summary>
        protected virtual async Task<IResult<ICategory>> GetCategoryAndReflectPackages(Task<IResult<ICategory>> getCategoryTask, CancellationToken? cancellationToken)
        {
            var categoryResult = await getCategoryTask.ConfigureAwait(false);
            // A null result, a failed result or a null category is returned as is. With a null
            // result the caller gets null back, not a new failure.
            if (categoryResult?.IsSuccessful != true || categoryResult.Result == null)
                return categoryResult;
            // Cancellation is checked only after the inner call finishes, so the inner call's
            // result is discarded when cancellation was requested meanwhile.
            cancellationToken?.ThrowIfCancellationRequested();

            // Leaf and hidden categories are never wrapped. Returning early here also skips the
            // package request.
            if (categoryResult.Result.IsLeaf || categoryResult.Result.IsHidden)
                return categoryResult;

            var packagesResult = await _PackageService.GetAllPackages(cancellationToken)
                                                      .ConfigureAwait(false);
            // A failed package lookup does not fail the browse call. The caller still gets the
            // category, just without package marking.
            if (packagesResult?.IsSuccessful != true || packagesResult.Result == null)
                return categoryResult;
            cancellationToken?.ThrowIfCancellationRequested();

            var packages = packagesResult.Result;
            // Count() walks the whole sequence. An empty package list can match nothing, so the
            // original result is kept.
            if (packages.Count() == 0)
                return categoryResult;

            var categoryToReturn = categoryResult.Result;
            return new Result<ICategory>(MapPackagesOnCategory(categoryToReturn, packages));
        }

        protected virtual async Task<IResult<IEnumerable<ICategory>>> GetCategoriesAndReflectPackages(Task<IResult<IEnumerable<ICategory>>> getCategoriesTask, CancellationToken? cancellationToken)
        {
            var categoriesResult = await getCategoriesTask.ConfigureAwait(false);

            // The Any() check also returns an empty list unchanged, so the package service is not
            // called for it.
            if (categoriesResult?.IsSuccessful != true || categoriesResult?.Result?.Any() != true)
                return categoriesResult;
            cancellationToken?.ThrowIfCancellationRequested();

            // Only decides whether packages are worth fetching; the mapping below leaves leaf and
            // hidden categories unchanged.
            var categoriesNotLeafNotHidden = categoriesResult.Result.Where(cat => !cat.IsLeaf && !cat.IsHidden);
            if (categoriesNotLeafNotHidden?.Any() != true)
                return categoriesResult;

            var packagesResult = await _PackageService.GetAllPackages(cancellationToken)
                                                      .ConfigureAwait(false);
            // Unlike the single-category path, this uses Any() for emptiness and returns the
            // unmapped list on failure.
            if (packagesResult?.IsSuccessful != true || packagesResult?.Result?.Any() != true)
                return categoriesResult;
            cancellationToken?.ThrowIfCancellationRequested();

            var packages = packagesResult.Result;

            // Select is deferred. MapPackagesOnCategory runs only when the caller enumerates the
            // result, and it builds new PackageCategory instances on every enumeration. Leaf and
            // hidden entries keep their position and object identity.
            return new Result<IEnumerable<ICategory>>(categoriesResult.Result.Select(category => category.IsLeaf || category.IsHidden ? category : MapPackagesOnCategory(category, packages)));
        }

        protected virtual ICategory MapPackagesOnCategory(ICategory category, IEnumerable<IPackage> packages)
        {
            // Matching uses each package item's Equals with the category as argument. For example,
            // packages P1 with items [A, B] and P2 with [C]: category C matches P2 and is wrapped,
            // while category D matches none and is returned as is.
            if (!packages.Any(package => package.Items.Any(packageItem => packageItem.Equals(category))))
                return category;
            ICategory categoryToReturn = new PackageCategory(category);
            return categoryToReturn;
        }

        #endregion Methods
    }
}
