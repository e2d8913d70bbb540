/*
 * Builds the user-information service and optionally stacks intervention wrappers around its
 * GetUserAccountInfo operation. CreateService produces the concrete
 * UserInformationManagementService, which CreateInterveningUserInformationManagementService adapts
 * with a bridging wrapper. It then adds InterveningUserInformationManagementService layers one by
 * one. Each layer wraps the result of the previous step, and handlers that take
 * service.GetUserAccountInfo are bound to the stack built up to that point. The
 * exponential-backoff layer is always present, while the DRM, update-device, registration, auth,
 * unregistered-device and geolocation layers depend on their arguments being non-null.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased.Abstract;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Factory
{
	public class UserInformationManagementServiceFactory : BaseServiceFactory
	{
		/// <summary>
		/// Returns the concrete type so it can be passed straight into
		/// CreateInterveningUserInformationManagementService.
		/// </summary>
		public static UserInformationManagementService CreateService(IValueProvider<IHttpClient> httpClientProvider, 
		                                                      IValueProvider<Uri> baseUriProvider)
		{
			return new UserInformationManagementService(httpClientProvider, baseUriProvider);
		}

		/// <summary>
		/// Wraps fixed values in ValueProviders and delegates to the provider overload.
		/// </summary>
		public static UserInformationManagementService CreateService(IHttpClient httpClient, Uri baseUri)
		{
			return  CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri)
            );
		}

		/// <summary>
		/// The order of the steps fixes the call path: later layers sit outside earlier ones. With
		/// drmClientUpdateTaskProvider and geolocationProvider set, a call goes through
		/// geolocation, then backoff, then DRM, then the bridge.
		/// </summary>
		public static IUserInformationManagementService CreateInterveningUserInformationManagementService(
			UserInformationManagementService userInformationManagementService,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, 
			ICommand stbRegistrationCommand = null, 
			ICommand<Error> authCommand = null, 
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			// Adapts the concrete service to the interface so every layer can share one type.
			IUserInformationManagementService service = new BridgingUserInformationManagementService(userInformationManagementService);

			// Added first, so it sits directly around the bridge. The drmClientUpdateTaskProvider
			// comes from the Bellelin.Core.Providers namespace, not the TaskBased IValueProvider
			// used for the other providers.
			if (drmClientUpdateTaskProvider != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateDrmRegistrationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult>(drmClientUpdateTaskProvider));
			}

			if (updateDeviceCommand != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateUpdateDeviceInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult>(updateDeviceCommand));
			}

			// The delegate passed here is bound before reassignment, so it runs the DRM and
			// update-device layers beneath it but not this layer.
			if (stbRegistrationCommand != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateSTBRegistrationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(stbRegistrationCommand, service.GetUserAccountInfo));
			}

			if (authCommand != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateUnauthenticatedResponseInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(service.GetUserAccountInfo, authCommand));
			}

			// Added after auth, so its delegate includes the auth layer when authCommand was
			// given.
			if (registerCurrentDeviceCommand != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateUnregisteredDeviceResponseInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(service.GetUserAccountInfo, registerCurrentDeviceCommand));
			}

			// Unconditional, so the result always has at least backoff around the bridge.
			service =
				GenerateInterveningUserInformationManagementService(
					service,
					CreateExponentialBackoffInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(service.GetUserAccountInfo));

			// Outermost layer when present, and its delegate runs through the backoff layer.
			if (geolocationProvider != null)
			{
				service =
					GenerateInterveningUserInformationManagementService(
						service,
						CreateGeoLocationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(geolocationProvider, service.GetUserAccountInfo));
			}

			return service;
		}

		/// <summary>
		/// One handler per wrapper, because GetUserAccountInfo is the only operation wrapped.
		/// </summary>
		protected static IUserInformationManagementService GenerateInterveningUserInformationManagementService(
			IUserInformationManagementService service,
			IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> getUserAccountInfoInterventionHandler)
		{
			return new InterveningUserInformationManagementService(
				service,
				getUserAccountInfoInterventionHandler);
		}
	}
}
