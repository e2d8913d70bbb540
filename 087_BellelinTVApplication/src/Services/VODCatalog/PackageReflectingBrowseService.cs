/*
 * Augments the category results of a wrapped browse service with package information. Each of the
 * three overridden queries passes the unawaited base task to one of two helpers. A helper awaits
 * that task and returns the inner result unchanged when it failed or is empty, when no category is
 * visible and non-leaf, or when the package service fails or returns no packages. Otherwise it
 * fetches all packages and builds a new successful result in which qualifying categories go
 * through MapPackagesOnCategory. Cancellation is checked after each await, so a cancelled token
 * surfaces as an OperationCanceledException rather than as a failed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class PackageReflectingBrowseService : BrowseServiceDecorator
    {
        public PackageReflectingBrowseService(IBrowseService browseService, IPackageService packageService)
            : base(browseService)
        {
            // Rejecting a null package service here lets both helpers call PackageService without
            // a null check.
            PackageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
        }

        protected virtual IPackageService PackageService { get; }

        protected override Task<IResult<ICategory>> GetCategory(String categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            // The base task is not awaited here; the helper awaits it and decides whether packages
            // are needed.
            return GetCategoryAndReflectPackages(base.GetCategory(categoryId, segments, cancellationToken), cancellationToken);
        }

        protected override Task<IResult<IEnumerable<ICategory>>> GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoriesAndReflectPackages(base.GetRootCategories(segments, cancellationToken), cancellationToken);
        }

        protected override Task<IResult<IEnumerable<ICategory>>> GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoriesAndReflectPackages(base.GetSubCategories(category, segments, cancellationToken), cancellationToken);
        }

        protected virtual async Task<IResult<ICategory>> GetCategoryAndReflectPackages(Task<IResult<ICategory>> getCategoryTask, CancellationToken? cancellationToken)
        {
            // A null result from the inner service is returned as null, because the
            // null-conditional makes the success test fail.
            var getCategoryTaskResult = await getCategoryTask.ConfigureAwait(false);
            if (getCategoryTaskResult?.IsSuccessful != true
                || getCategoryTaskResult.Result == null)
            {
                return getCategoryTaskResult;
            }

            // This check runs after the category arrives but before any package request, so
            // cancellation skips the package call.
            cancellationToken?.ThrowIfCancellationRequested();

            // Leaf and hidden categories are returned as they are, without contacting the package
            // service.
            if (getCategoryTaskResult.Result.IsLeaf
                || getCategoryTaskResult.Result.IsHidden)
            {
                return getCategoryTaskResult;
            }

            // A failed or null package response does not fail the lookup; the caller gets the
            // unwrapped category instead.
            var packagesResult = await PackageService.GetAllPackages(cancellationToken).ConfigureAwait(false);
            if (packagesResult == null
                || !packagesResult.IsSuccessful
                || packagesResult.Result == null)
            {
                return getCategoryTaskResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            var packages = packagesResult.Result;
            // With zero packages no category could be matched, so the inner result is reused
            // instead of a new one being built.
            if (packages.Count() == 0)
            {
                return getCategoryTaskResult;
            }

            ICategory category = getCategoryTaskResult.Result;
            return new Result<ICategory>(MapPackagesOnCategory(category, packages));
        }

        protected virtual async Task<IResult<IEnumerable<ICategory>>> GetCategoriesAndReflectPackages(Task<IResult<IEnumerable<ICategory>>> getCategoriesTask, CancellationToken? cancellationToken)
        {
            var getCategoryTaskResult = await getCategoriesTask.ConfigureAwait(false);
            // A null list, or a list with no categories, is passed back as the same result object.
            if (getCategoryTaskResult?.IsSuccessful != true
                || getCategoryTaskResult.Result?.Any() != true)
            {
                return getCategoryTaskResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            // This is only a check that at least one visible non-leaf category exists. The mapping
            // below wraps only such categories; leaf and hidden ones pass through unchanged.
            var nonLeafCategories = getCategoryTaskResult.Result
                .Where(cat => !cat.IsLeaf
                              && !cat.IsHidden);
            if (nonLeafCategories?.Any() != true)
            {
                return getCategoryTaskResult;
            }

            // Packages are fetched once per call and shared by every category in the list.
            var packagesResult = await PackageService.GetAllPackages(cancellationToken).ConfigureAwait(false);
            if (packagesResult == null
                || !packagesResult.IsSuccessful
                || packagesResult.Result?.Any() != true)
            {
                return getCategoryTaskResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            var packages = packagesResult.Result;
            // ToList runs the mapping once for each category, in the original order. For example,
            // [A (leaf), B (visible), C (hidden)] becomes [A, MapPackagesOnCategory(B), C].
            return new Result<IEnumerable<ICategory>>(
                getCategoryTaskResult.Result
                                     .Select(category => category.IsLeaf || category.IsHidden
                                         ? category
                                         : MapPackagesOnCategory(category, packages))
                                     .ToList());
        }

        protected virtual ICategory MapPackagesOnCategory(ICategory category, IEnumerable<IPackage> packages)
        {
            // A category that equals an item of any package is returned unchanged, and all others
            // are wrapped. For example, if package P lists category X, then X comes back as is and
            // Y becomes new PackageCategory(Y). Equality is decided by the package item's Equals.
            if (packages.Any(package => package.Items.Any(packageItem => packageItem.Equals(category))))
            {
                return category;
            }

            ICategory packageReflectingCategory = new PackageCategory(category);
            return packageReflectingCategory;
        }
    }
}
