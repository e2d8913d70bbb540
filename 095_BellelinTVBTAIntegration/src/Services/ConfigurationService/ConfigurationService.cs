/*
 * Fetches configuration data from the BTA account-info and global-data services and wraps the raw
 * results in TV-side result objects. Every request parameters object is built through the base
 * class's CreateNetworkSpecificRequestParameters, which is handed a lambda that wraps the
 * network-specific parameters into the service-specific request type.
 * GetAccountConfigurationSettings starts the account-info and global-data calls together and waits
 * for both before merging them into one result. GetServerList makes a single call to the
 * global-data service. The two services are injected once in the constructor and exposed through
 * virtual properties that subclasses may override.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public class ConfigurationService : Bellelin.BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IConfigurationService
    {
        #region Properties

        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected virtual IGlobalDataService BTAGlobalDataService { get; }

        #endregion

        public ConfigurationService(Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IAccountInfoService accountInfoService, IGlobalDataService globalDataService)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Null services are rejected here, so the methods below call them without checking.
            BTAAccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
            BTAGlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
        }

        #region Protected methods

        /// <summary>
        /// Fresh request parameters are built on each call before the account-info service is
        /// awaited; ConfigureAwait(false) lets the continuation run without the caller's
        /// synchronization context.
        /// </summary>
        protected virtual async Task<GetAccountInfoResult> GetSettingsFromAccountInfoService()
        {
            GetAccountInfoRequestParameters requestParameters = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);
            GetAccountInfoResult result = await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false);
            return result;
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            // The lambda receives the network-specific parameters produced by the base class and
            // wraps them in the account-info request type.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        protected virtual async Task<GetGlobalDataResult> GetSettingsFromGlobalDataService()
        {
            GetGlobalDataRequestParameters requestParameters = await CreateGetGlobalDataRequestParameters().ConfigureAwait(false);
            GetGlobalDataResult result = await BTAGlobalDataService.GetGlobalData(requestParameters).ConfigureAwait(false);
            return result;
        }

        protected virtual Task<GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetGlobalDataRequestParameters(networkSpecificRequestParameters));
        }

        protected virtual Task<GetServerListRequestParameters> CreateGetServerListRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetServerListRequestParameters(networkSpecificRequestParameters));
        }

        #endregion

        #region IConfigurationService methods

        async Task<IGetAccountConfigurationSettingsResult> IConfigurationService.GetAccountConfigurationSettings()
        {
            // The three tasks are created before any is awaited, so the service calls run
            // concurrently rather than one after another.
            Task<GetAccountInfoRequestParameters> accountInfoRequestTask = CreateGetAccountInfoRequestParameters();
            Task<GetAccountInfoResult> getAccountInfoResultTask = GetSettingsFromAccountInfoService();
            Task<GetGlobalDataResult> getGlobalDataResultTask = GetSettingsFromGlobalDataService();

            // If any task faults, this await throws and no result is built; otherwise reading
            // Result below does not block, since each task has already finished.
            await Task.WhenAll(accountInfoRequestTask, getAccountInfoResultTask, getGlobalDataResultTask).ConfigureAwait(false);

            // Account info is passed first and global data second, the order the result
            // constructor expects.
            GetAccountConfigurationSettingsResult result = new GetAccountConfigurationSettingsResult(getAccountInfoResultTask.Result, getGlobalDataResultTask.Result);
            return result;
        }

        async Task<IGetServerListResult> IConfigurationService.GetServerList()
        {
            GetServerListRequestParameters requestParameters = await CreateGetServerListRequestParameters().ConfigureAwait(false);
            // The server list is served by the global-data service, not by a separate service.
            Bellelin.BTA.Services.GetServerListResult result = await BTAGlobalDataService.GetServerList(requestParameters).ConfigureAwait(false);
            // The one-argument constructor is used here, so conversion uses the default
            // ServerConverter.
            return new GetServerListResult(result);
        }

        #endregion
    }
}
