/*
 * Decorates a VOD browse service so that categories from GetCategory, GetRootCategories and
 * GetSubCategories come back wrapped in SubscriptionCategory when one of the customer's
 * subscriptions holds a matching item. Each such call fetches the customer and then that
 * customer's subscriptions again, with no caching. A failed, null or empty result at any step
 * returns the decorated result unchanged rather than an error. All other IBrowseService calls pass
 * straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Subscription.API.TaskBased;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class SubscriptionReflectingBrowseService : IDecoratorPattern<IBrowseService>, IBrowseService
    {
        private readonly IBrowseService _DecoratedBrowseService;
        private readonly ISubscriptionService _SubscriptionService;
        /// <summary>
        /// Queried on every category call that gets as far as the subscription lookup.
        /// </summary>
        private readonly IValueProvider<Bellelin.TV.Subscription.API.Model.ICustomer> _CustomerProvider;

        public SubscriptionReflectingBrowseService(IBrowseService browseService, ISubscriptionService subscriptionService,
                                                   IValueProvider<Bellelin.TV.Subscription.API.Model.ICustomer> customerProvider)
        {
            _DecoratedBrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
        }

        #region IDecoratorPattern<IBrowseService> implementation

        IBrowseService IDecoratorPattern<IBrowseService>.DecoratedObject => _DecoratedBrowseService;
        #endregion

        #region IBrowseService implementation

        /// <summary>
        /// The decorated call is started first; the helper receives its task and awaits it.
        /// </summary>
        Task<IResult<ICategory>> IBrowseService.GetCategory(string categoryId, IEnumerable<Bellelin.TV.VODCatalog.API.Segment> segments, CancellationToken? cancellationToken) => GetCategoryAndReflectSubscriptions(_DecoratedBrowseService.GetCategory(categoryId, segments, cancellationToken), cancellationToken);

        Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(IEnumerable<Bellelin.TV.VODCatalog.API.Segment> segments, CancellationToken? cancellationToken) => GetCategoriesAndReflectSubscriptions(_DecoratedBrowseService.GetRootCategories(segments, cancellationToken), cancellationToken);

        System.Threading.Tasks.Task<Bellelin.API.IResult<System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService.GetSubCategories(Bellelin.TV.VODCatalog.API.ICategory category, System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment> segments, System.Nullable<System.Threading.CancellationToken> cancellationToken)
        {
            return GetCategoriesAndReflectSubscriptions(_DecoratedBrowseService.GetSubCategories(category, segments, cancellationToken), cancellationToken);
        }

        Task<IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(CancellationToken? cancellationToken) => _DecoratedBrowseService.GetSegments(cancellationToken);

        Task<IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? cancellationToken) => _DecoratedBrowseService.GetVOD(vodId, segments, cancellationToken);

        Task<IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken) => _DecoratedBrowseService.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);

        Task<IResult<IEnumerable<IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken) => _DecoratedBrowseService.GetCategorySortingOptions(category, cancellationToken);

        Task<IResult<uint>> IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken) => _DecoratedBrowseService.GetCategoryVODsCount(category, segments, cancellationToken);

        #endregion

        /// <summary>
        /// Awaits the decorated lookup, then tries to pair the single category with a subscription
        /// item.
        /// </summary>
        protected virtual async Task<IResult<ICategory>> GetCategoryAndReflectSubscriptions(Task<IResult<ICategory>> getCategoryTask, CancellationToken? cancellationToken)
        {
            var categoryResult = await getCategoryTask.ConfigureAwait(false);
            // A null result, a failure or a null category is returned exactly as received.
            if (categoryResult?.IsSuccessful != true || categoryResult.Result == null)
            {
                return categoryResult;
            }

            // Cancellation is checked only between steps. The decorated task itself is not
            // cancelled from here.
            cancellationToken?.ThrowIfCancellationRequested();

            // Leaf and hidden categories are never wrapped on this path, and the customer and
            // subscription lookups are skipped for them.
            if (categoryResult.Result.IsLeaf || categoryResult.Result.IsHidden)
            {
                return categoryResult;
            }

            // The customer is passed to the subscription service as returned, even if it is null.
            var customer = await _CustomerProvider.GetValue(cancellationToken).ConfigureAwait(false);
            var subscriptionsResult = await _SubscriptionService.GetSubscriptions(customer, cancellationToken).ConfigureAwait(false);
            // A failed lookup or one with no subscriptions leaves the category unwrapped.
            if (subscriptionsResult?.IsSuccessful != true || subscriptionsResult?.Result?.Any() != true)
            {
                return categoryResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            var subscriptions = subscriptionsResult.Result;
            var category = categoryResult.Result;
            // Items are scanned subscription by subscription, in order, and the first one whose
            // Equals accepts the category wins. For example, with subscriptions A{x, y} and B{z},
            // where both y and z match, y from A is used.
            var subscriptionItem = subscriptions.SelectMany(subscription => subscription.SubscriptionOffer.Items.Where(sub => sub.Equals(category))).FirstOrDefault();
            if (subscriptionItem != null)
            {
                return new Result<ICategory>(new SubscriptionCategory(subscriptionItem, category));
            }

            return categoryResult;
        }

        /// <summary>
        /// Collection form of the same matching, applied to every category in the result.
        /// </summary>
        protected virtual async Task<IResult<IEnumerable<ICategory>>> GetCategoriesAndReflectSubscriptions(Task<IResult<IEnumerable<ICategory>>> getCategoriesTask, CancellationToken? cancellationToken)
        {
            var categoriesResult = await getCategoriesTask.ConfigureAwait(false);
            // An empty list is also returned as is, so no subscription lookup is made for it.
            if (categoriesResult?.IsSuccessful != true || categoriesResult?.Result?.Any() != true)
            {
                return categoriesResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            // This filter only decides whether subscriptions are fetched at all. The mapping below
            // tests every category, including leaf and hidden ones.
            var categoriesThatShouldHaveSubscription = categoriesResult.Result.Where(cat => !cat.IsLeaf && !cat.IsHidden);
            if (categoriesThatShouldHaveSubscription?.Any() != true)
            {
                return categoriesResult;
            }

            var customer = await _CustomerProvider.GetValue(cancellationToken).ConfigureAwait(false);
            var subscriptionsResult = await _SubscriptionService.GetSubscriptions(customer, cancellationToken).ConfigureAwait(false);
            if (subscriptionsResult?.IsSuccessful != true || subscriptionsResult?.Result?.Any() != true)
            {
                return categoriesResult;
            }

            cancellationToken?.ThrowIfCancellationRequested();

            // subscriptions is captured by the lambda below and is enumerated once per category
            // while matching.
            var subscriptions = subscriptionsResult.Result;
            // Select is lazy. Matching runs each time the returned sequence is enumerated, and it
            // re-enumerates the decorated result each time. Order and count match the input.
            return new Result<IEnumerable<ICategory>>(categoriesResult.Result.Select(category =>
            {
                var subscriptionItem = subscriptions.SelectMany(subscription => subscription.SubscriptionOffer.Items.Where(sub => sub.Equals(category))).FirstOrDefault();
                if (subscriptionItem != null)
                {
                    // The cast to ICategory gives both branches of the lambda the same return
                    // type.
                    return new SubscriptionCategory(subscriptionItem, category) as ICategory;
                }

                return category;
            }));
        }
    }
}
