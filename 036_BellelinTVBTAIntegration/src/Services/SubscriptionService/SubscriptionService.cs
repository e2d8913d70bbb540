/*
 * Answers subscription queries for an account by building account-info request parameters and
 * calling the BTA account-info service. It then wraps the reply either as a feature-subscription
 * result or as a subscription result. Both query methods share one parameter-building step, and
 * the network-specific part of those parameters comes from the base class. A helper keeps feature
 * subscriptions and turns each content subscription into a category subscription by looking up its
 * category in the catalog service. The injected services are checked for null at construction and
 * held in read-only properties.
 */
using System.Threading.Tasks;
using System.Linq;
using System;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using Bellelin.TV.Services.SubscriptionService;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.LoggingManagement;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.TV.Services.CatalogService;
using Bellelin.Core.TaskBased;

#region Service

namespace Bellelin.TV.BTAIntegration.Services.SubscriptionService
{
    #region SubscriptionService
    public class SubscriptionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISubscriptionService
    {
        #region Construction

        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">Will be used for selectin the "NetworkSpecificRequestParameterFactory" which will be used to create an instance of a given interface type (which must be a base interface of interface "INetworkTypeSpecificRequestParameters"</param>
        public SubscriptionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ICatalogService catalogService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // These null checks let every later member use the services without checking them
            // again.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            CatalogService = catalogService ?? throw new ArgumentNullException(nameof(catalogService));
        }
        #endregion

        #region ISubscriptionService members
        
        /// <summary>
        /// Sends the same account-info request as GetSubscriptions; only the wrapper around the
        /// reply differs.
        /// </summary>
        async Task<IGetFeatureSubscriptionResult> ISubscriptionService.GetFeatureSubscriptions(IAccount account)
        {
            var parameters = await CreateGetAccountInfoRequestParameters(account).ConfigureAwait(false);
            return new GetFeatureSubscriptionResult(await BTAAccountInfoService.GetAccountInfo(parameters).ConfigureAwait(false));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(IAccount account)
        {
            // The base class passes the network-specific parameters to this callback; a null
            // account or a null Id leaves AccountId null.
            return CreateNetworkSpecificRequestParameters<GetAccountInfoRequestParameters>(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters)
            {
                AccountId = account?.Id?.ConvertToNullableInt(),
            });
        }

        async Task<IGetSubscriptionsResult> ISubscriptionService.GetSubscriptions(IAccount account)
        {
            var parameters = await CreateGetAccountInfoRequestParameters(account).ConfigureAwait(false);
            return new GetSubscriptionsResult(await BTAAccountInfoService.GetAccountInfo(parameters).ConfigureAwait(false));
        }

        #region Helper Members

        /// <summary>
        /// Returns null for null input. Feature subscriptions are copied first, then each content
        /// subscription is replaced by the converted pair of itself and its catalog category;
        /// anything of neither kind is dropped.
        /// </summary>
        protected virtual async Task<ICollection<ISubscription>> PopulateWithExtraSubscriptionInfo(ICollection<ISubscription> subscriptions)
        {
            if (subscriptions == null)
            {
                return null;
            }

            var returnValue = new List<ISubscription>(subscriptions.Where(c => (c is IFeatureSubscription)));
            
            var tasks = new List<Task>();
            var contentSubscriptions = subscriptions.Where(s => s is IContentSubscription);
            // Each category lookup is awaited before the next one starts, so for [feature A,
            // content B, content C] the result is A, then the converted entries for B and C in
            // that order.
            foreach (var subscription in contentSubscriptions.ToArray())
            {
                try
                {
                    // A lookup that fails leaves its subscription out of the result, and
                    // exceptions thrown while starting it are swallowed by the empty catch.
                    var getCategoryTask = GetCategory((IContentSubscription) subscription);
                    tasks.Add(getCategoryTask);
                    await getCategoryTask.ContinueWith(taskCategoryCompleted =>
                    {
                        if (taskCategoryCompleted.IsSuccessful())
                        {
                            // The continuation may run on another thread, so the list is locked
                            // while an entry is added.
                            lock (returnValue)
                            {
                                returnValue.Add((ISubscription) global::Bellelin.TV.BTAIntegration.Converters.ConverterFactory.CategorySubscriptionConverter.Convert(new Tuple<IContentSubscription, ICategory>((IContentSubscription) subscription, getCategoryTask.Result)));
                            }
                        }
                    }).ConfigureAwait(false);
                }
                catch (Exception)
                {
                }
            }
            // The empty continuations complete even when a lookup faulted, so this wait never
            // rethrows those faults.
            await Task.WhenAll(tasks.Select(t => t.ContinueWith(_ => { }))).ConfigureAwait(false);

            return returnValue;
        }
        #endregion
        #endregion

        #region Declarations - Fields And Service Proxies
        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected virtual IGlobalDataService BTAGlobalDataService { get; }

        protected virtual ICatalogService CatalogService { get; }

        protected virtual async Task<ICategory> GetCategory(ISubscription subscription)
        {
            // Looks up the category by the subscription's Id and returns only the Category from
            // the catalog result.
            return (await CatalogService.GetCategory(subscription.Id).ConfigureAwait(false)).Category;
        }

        #endregion
    }
    #endregion
}
#endregion
