/*
 * Loads account configuration settings and the server list from the bridge services. For settings,
 * the account-info and global-data requests are started together and both replies are awaited
 * before one result is built from them. For the server list, it builds network-specific
 * parameters, sends one request and wraps the reply. Every request's parameters come from the
 * inherited CreateNetworkSpecificRequestParameters.
 */
namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
	public class ConfigurationService : BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IConfigurationService
	{
		#region Constructors

		/// <summary>
		/// The selector goes to the base class; both bridge services are checked and throw
		/// ArgumentNullException when null.
		/// </summary>
		public ConfigurationService(Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService, BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService)
		: base(networkSpecificRequestParameterFactoryComponentSelector) { BTAAccountInfoService = accountInfoService ?? throw new System.ArgumentNullException(nameof(accountInfoService)); BTAGlobalDataService = globalDataService ?? throw new System.ArgumentNullException(nameof(globalDataService)); }

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Builds account-info parameters, then awaits the call with them.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.TaskBased.GetAccountInfoResult> GetSettingsFromAccountInfoService()
		{
			var accountInfoRequest = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);
			return await BTAAccountInfoService.GetAccountInfo(accountInfoRequest).ConfigureAwait(false);
		}

		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters() => await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new BTA.Services.GetAccountInfoRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);

		/// <summary>
		/// Builds global-data parameters, then awaits the global-data call with them.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.TaskBased.GetGlobalDataResult> GetSettingsFromGlobalDataService()
		{
			var globalDataRequest = await CreateGetGlobalDataRequestParameters().ConfigureAwait(false);
			return await BTAGlobalDataService.GetGlobalData(globalDataRequest).ConfigureAwait(false);
		}

		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters() => await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new BTA.Services.GetGlobalDataRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);

		/// <summary>
		/// The server-list request reuses the same network-specific parameters as the other
		/// requests, only wrapped in a different request type.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetServerListRequestParameters> CreateGetServerListRequestParameters() => await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new BTA.Services.GetServerListRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);

		#endregion Protected Methods

		#region Properties

		protected virtual BTA.Bridge.Services.TaskBased.IAccountInfoService BTAAccountInfoService { get; }

		protected virtual BTA.Bridge.Services.TaskBased.IGlobalDataService BTAGlobalDataService { get; }

		#endregion Properties

		#region IConfigurationService implementation

		async System.Threading.Tasks.Task<IGetAccountConfigurationSettingsResult> IConfigurationService.GetAccountConfigurationSettings()
		{
			var BTAAccountInfoRequestParameters = CreateGetAccountInfoRequestParameters();
			// Both tasks are started before anything is awaited, so the account-info and
			// global-data requests run at the same time instead of one after the other.
			var getAccountInfoTask = GetSettingsFromAccountInfoService();
			var getGlobalDataTask = GetSettingsFromGlobalDataService();

			// Waits for all three tasks; if any of them fails, the await rethrows and no result is
			// built.
			await System.Threading.Tasks.Task.WhenAll(BTAAccountInfoRequestParameters, getAccountInfoTask, getGlobalDataTask).ConfigureAwait(false);

			// Reading Result here does not block, because WhenAll has already finished every task.
			return new GetAccountConfigurationSettingsResult(getAccountInfoTask.Result, getGlobalDataTask.Result);
		}

		async System.Threading.Tasks.Task<IGetServerListResult> IConfigurationService.GetServerList()
		{
			var serversRequest = await CreateGetServerListRequestParameters().ConfigureAwait(false);
			// The server-list reply is passed straight to GetServerListResult, which converts it
			// with its default server converter.
			return new GetServerListResult(await BTAGlobalDataService.GetServerList(serversRequest).ConfigureAwait(false));
		}

		#endregion IConfigurationService implementation
	}
}
