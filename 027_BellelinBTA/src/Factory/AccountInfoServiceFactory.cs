using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.BTA.Factory
{
	#region AccountInfoService Factory

	/// <summary>
	/// Factory class to create <see cref="IAccountInfoService"/> instances.
	/// </summary>
	public class AccountInfoServiceFactory : BaseServiceFactory
	{
		/// <summary>
		/// Creates an instance of the service.
		/// </summary>
		/// <param name="httpClientProvider">A value provider to get the http client to use when doing http requests.
		/// </param>
		/// <param name="baseUriProvider">A value provider to get the base uri where the btg rest services are available at.
		/// </param>
		/// <returns>A supporting IAccountInfoService instance.</returns>
		public static AccountInfoService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) => new AccountInfoService(httpClientProvider, baseUriProvider);

		/// <summary>
		/// Creates an instance of the service.
		/// </summary>
		/// <param name="httpClient">The http client to use when doing http requests.</param>
		/// <param name="baseUri">The base uri where the btg rest services are available at.</param>
		/// <returns>A supporting IAccountInfoService instance.</returns>
		public static AccountInfoService CreateService(IHttpClient httpClient, Uri baseUri) =>
			CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri));

        /// <summary>
        /// Create an intervening service to intercept the requests handled by <see cref="IAccountInfoService"/>.
        /// </summary>
        /// <param name="accountInfoService">The account info service to make intervening.</param>
        /// <param name="isNonDashContentFilteredOutProvider">When not null: a provider to assert if non-dash content
        /// should be filtered out.</param>
        /// <param name="isAdultContentFilteredOutProvider">When not null: a provider to assert if adult content
        /// should be filtered out.</param>
        /// <param name="drmClientUpdateTaskProvider">When  not null: a task provider to update the drm client with
        /// fresh drm attributes (like valid retrieval tokens etc).
        /// </param>
        /// <param name="stbRegistrationCommand">When not null: a STB registration command to execute when a
        /// http response indicates that we are not authorized because we are not registered.</param>
        /// <param name="authCommand">When not null: a command to execute when a http response indicates that
        /// we are not authenticated.</param>
        /// <returns>An intervening instance which also implements the IAccountInfoService interface.</returns>
        public static IAccountInfoService CreateInterveningAccountService(
			AccountInfoService accountInfoService,
			IValueProvider<bool> isNonDashContentFilteredOutProvider = null,
			IValueProvider<bool> isAdultContentFilteredOutProvider = null,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
			ICommand<Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			// Every layer below wraps the one built before it, so the last one added is the
			// outermost. The bridging service is always the innermost layer.
			IAccountInfoService accountInfoServiceToIntervene = new BridgingAccountInfoService(accountInfoService);

			// The content filters apply only to reading account info. A null update handler makes
			// this layer pass update calls straight to the inner service.
			if (isNonDashContentFilteredOutProvider != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateNonDashInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult>(isNonDashContentFilteredOutProvider),
						null);
			}

			if (isAdultContentFilteredOutProvider != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateAdultContentInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult>(isAdultContentFilteredOutProvider),
						null);
			}


			// From here on, each layer gets one handler for get and one for update, built from the
			// same provider or command. Both operations therefore share the same refresh,
			// registration and authentication side effects.
			if (drmClientUpdateTaskProvider != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateDrmRegistrationInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult>(drmClientUpdateTaskProvider),
						CreateDrmRegistrationInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult>(drmClientUpdateTaskProvider));
			}

            if (updateDeviceCommand != null)
            {
                accountInfoServiceToIntervene =
                    GenerateInterveningAccountInfoService(
                        accountInfoServiceToIntervene,
                        CreateUpdateDeviceInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult>(updateDeviceCommand),
                        CreateUpdateDeviceInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult>(updateDeviceCommand));
            }

            // Both method groups are evaluated now, so they are bound to the chain built so far. A
            // repeat call after registration skips this layer and every layer added after it.
            if (stbRegistrationCommand != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateSTBRegistrationInterventionHandler<
							GetAccountInfoRequestParameters, 
							GetAccountInfoResult,
							BTAHttpResponseGetAccountInfo>(
							stbRegistrationCommand, 
							accountInfoServiceToIntervene.GetAccountInfo),
						CreateSTBRegistrationInterventionHandler<
							UpdateAccountInfoRequestParameters, 
							UpdateAccountInfoResult, 
							BTAHttpResponseUpdateAccountInfo>(
						stbRegistrationCommand, 
							accountInfoServiceToIntervene.UpdateAccountInfo));
			}

			// The repeat call after re-authentication goes through the registration layer but not
			// through itself. One failure cannot loop back into authentication for the same
			// retried call.
			if (authCommand != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateUnauthenticatedResponseInterventionHandler<
							GetAccountInfoRequestParameters, 
							GetAccountInfoResult, 
							BTAHttpResponseGetAccountInfo>(
							accountInfoServiceToIntervene.GetAccountInfo, 
							authCommand),
						CreateUnauthenticatedResponseInterventionHandler<
							UpdateAccountInfoRequestParameters, 
							UpdateAccountInfoResult, 
							BTAHttpResponseUpdateAccountInfo>(
							accountInfoServiceToIntervene.UpdateAccountInfo, 
							authCommand));
			}

			// Device registration wraps both the authentication and the STB registration layers. A
			// retried call can still trigger those steps.
			if (registerCurrentDeviceCommand != null)
			{
				accountInfoServiceToIntervene =
					GenerateInterveningAccountInfoService(
						accountInfoServiceToIntervene,
						CreateUnregisteredDeviceResponseInterventionHandler<
							GetAccountInfoRequestParameters,
							GetAccountInfoResult,
							BTAHttpResponseGetAccountInfo>(
							accountInfoServiceToIntervene.GetAccountInfo,
							registerCurrentDeviceCommand),
						CreateUnregisteredDeviceResponseInterventionHandler<
							UpdateAccountInfoRequestParameters,
							UpdateAccountInfoResult,
							BTAHttpResponseUpdateAccountInfo>(
							accountInfoServiceToIntervene.UpdateAccountInfo,
							registerCurrentDeviceCommand));
			}

			// Backoff is always added, for both get and update, even when every optional argument
			// is null. Each attempt goes through all of the inner layers.
			accountInfoServiceToIntervene =
				GenerateInterveningAccountInfoService(
					accountInfoServiceToIntervene,
					CreateExponentialBackoffInterventionHandler<
						GetAccountInfoRequestParameters, 
						GetAccountInfoResult, 
						BTAHttpResponseGetAccountInfo>(
						accountInfoServiceToIntervene.GetAccountInfo),
					CreateExponentialBackoffInterventionHandler<
						UpdateAccountInfoRequestParameters, 
						UpdateAccountInfoResult, 
						BTAHttpResponseUpdateAccountInfo>(
						accountInfoServiceToIntervene.UpdateAccountInfo));

            // Geolocation is the outermost layer when present. It runs once per public call, not
            // once per retry.
            if (geolocationProvider != null)
            {
                accountInfoServiceToIntervene =
                    GenerateInterveningAccountInfoService(
                        accountInfoServiceToIntervene,
                        CreateGeoLocationInterventionHandler<
                            GetAccountInfoRequestParameters,
                            GetAccountInfoResult,
                            BTAHttpResponseGetAccountInfo>(
                            geolocationProvider,
                            accountInfoServiceToIntervene.GetAccountInfo),
                        CreateGeoLocationInterventionHandler<
                            UpdateAccountInfoRequestParameters,
                            UpdateAccountInfoResult,
                            BTAHttpResponseUpdateAccountInfo>(
                            geolocationProvider,
                            accountInfoServiceToIntervene.UpdateAccountInfo));
            }

            // The caller gets the outermost wrapper. Calling accountInfoService directly bypasses
            // every layer.
            return accountInfoServiceToIntervene;
        }

		/// <summary>
		/// Generate an intervening account info service.
		/// </summary>
		/// <param name="service">The account info service to make intervening.</param>
		/// <param name="getAccountInfoInterventionHandler">An intervention to handle the get account info retrieval
		/// operation.</param>
		/// <param name="updateAccountInterventionHandler">An intervention to handle the update account info
		/// operation.</param>
		/// <returns>An intervening instance which also implements the previous passed IService interface.</returns>
		protected static IAccountInfoService GenerateInterveningAccountInfoService(
			IAccountInfoService service,
			IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> getAccountInfoInterventionHandler,
			IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> updateAccountInterventionHandler)
		 => new InterveningAccountInfoService(service, getAccountInfoInterventionHandler, updateAccountInterventionHandler);
	}

	#endregion
}
