using System;
using System.Threading.Tasks;
//
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
//
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
//
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SubscriptionService;
using Bellelin.TV.Services.CatalogService;

namespace Bellelin.TV.BTAIntegration.Services.SubscriptionService {
    /// <summary>
    /// Represents a subscription service implementation.
    /// </summary>
    public class SubscriptionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISubscriptionService {
        /// <summary>
        /// Represents the BTA account information service.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        /// <summary>
        /// Represents the BTA global data service.
        /// </summary>
        protected virtual IGlobalDataService BTAGlobalDataService { get; }
        /// <summary>
        /// Represents the catalog service.
        /// </summary>
        protected virtual ICatalogService CatalogService { get; }

        #region Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of <see cref="SubscriptionService"/> with specific BTA service reference.
        /// </summary>
        public SubscriptionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, ICatalogService catalogService) : base(networkSpecificRequestParameterFactoryComponentSelector) {
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            CatalogService = catalogService ?? throw new ArgumentNullException(nameof(catalogService));
        }
        #endregion

        #region ISubscriptionService Members

        /// <summary>
        /// Gets the subscription of the specified account and according to the filter.
        /// </summary>
        /// <param name="account">The account on which will be applied the filter.</param>
        async Task<IGetFeatureSubscriptionResult> ISubscriptionService.GetFeatureSubscriptions(IAccount account) {
            // Checked up front because the request factory below reads account.Id.
            if (account == null) throw new ArgumentNullException(nameof(account));
            
            var requestParameters = await CreateGetAccountInfoRequestParameters(account).ConfigureAwait(false);
            var result = await BTAAccountInfoService.GetAccountInfo(requestParameters, null).ConfigureAwait(false);
            return new GetFeatureSubscriptionResult(result);
        }

        /// <summary>
        /// Creates a request parameters for getting the account feature subscription from BTA.
        /// </summary>
        /// <param name="account">The account that will be controlled.</param>
        private Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(IAccount account) {
            // The guard runs inside the factory callback, once the network-specific parameters are
            // known, so it can compare their account with the requested one.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => {
                // Check that if the selected network service is BTA Internet,
                // the user didn't try to read another account than the logged in account
                var internetSpecificRequestParameters = networkSpecificRequestParameters as InternetSpecificRequestParameters;
                var accountIdValue = internetSpecificRequestParameters?.AccountId?.Value;
                var accountId = account.Id;
                // Only Internet-specific parameters are checked. Other parameter types pass
                // without an account comparison, and a null AccountId never equals a non-null
                // account.Id, so it is rejected.
                if ((internetSpecificRequestParameters != null) && (accountIdValue != accountId))
                    throw new InvalidOperationException("Cannot request subscription info for another account than the logged in account.");
                return new GetAccountInfoRequestParameters(networkSpecificRequestParameters);
            }, null);
        }

        /// <summary>
        /// Gets the subscription of the specified account and according to the filter.
        /// </summary>
        /// <param name="account">The account on which will be applied the filter.</param>
        async Task<IGetSubscriptionsResult> ISubscriptionService.GetSubscriptions(IAccount account) {
            if (account == null) throw new ArgumentNullException(nameof(account));

            // Uses the same account-checked request as the feature subscription call, so both
            // reads are limited to the logged-in account.
            var requestParameters = await CreateGetAccountInfoRequestParameters(account).ConfigureAwait(false);
            var result = await BTAAccountInfoService.GetAccountInfo(requestParameters, null).ConfigureAwait(false);
            return new GetSubscriptionsResult(result);
        }
        #endregion
    }
    /// The end of the class
}
