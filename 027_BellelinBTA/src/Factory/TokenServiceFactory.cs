/*
 * Builds the token service and layers optional intervention wrappers around its GetToken
 * operation. The concrete TokenService from CreateService is adapted by BridgingTokenService and
 * then wrapped by InterveningTokenService instances in a fixed order. Each wrapper's handler may
 * receive service.GetToken bound to the stack as it stood before that wrapper, so it never calls
 * back into itself.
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
	public class TokenServiceFactory : BaseServiceFactory
	{
		public static TokenService CreateService(IValueProvider<IHttpClient> httpClientProvider, 
		                                                   IValueProvider<Uri> baseUriProvider)
		{
			return new TokenService(httpClientProvider, baseUriProvider);
		}

		/// <summary>
		/// Convenience overload that turns fixed values into ValueProviders and defers to the
		/// overload above.
		/// </summary>
		public static TokenService CreateService(IHttpClient httpClient, Uri baseUri)
		{
			return  CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri)
            );
		}

		/// <summary>
		/// Layers are added innermost first, and null optional arguments skip theirs. With only
		/// authCommand set, a GetToken call passes through backoff, then auth, then the bridge.
		/// </summary>
		public static ITokenService CreateInterveningTokenService(
			TokenService tokenService,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, 
			ICommand stbRegistrationCommand = null, 
			ICommand<Error> authCommand = null, 
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			// The bridge is innermost, and all later wrappers surround it.
			ITokenService service = new BridgingTokenService(tokenService);

			if (drmClientUpdateTaskProvider != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateDrmRegistrationInterventionHandler<GetTokenRequestParameters, GetTokenResult>(drmClientUpdateTaskProvider));
			}

			if (updateDeviceCommand != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateUpdateDeviceInterventionHandler<GetTokenRequestParameters, GetTokenResult>(updateDeviceCommand));
			}

			// The GetToken delegate is taken from the current stack before reassignment, which
			// keeps this handler from reaching its own layer.
			if (stbRegistrationCommand != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateSTBRegistrationInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(stbRegistrationCommand, service.GetToken));
			}

			if (authCommand != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateUnauthenticatedResponseInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(service.GetToken, authCommand));
			}

			if (registerCurrentDeviceCommand != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateUnregisteredDeviceResponseInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(service.GetToken, registerCurrentDeviceCommand));
			}

			// Always added. Its GetToken delegate spans every conditional layer chosen above.
			service =
				GenerateInterveningTokenService(
					service,
					CreateExponentialBackoffInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(service.GetToken));

			// Added last when present, so it becomes the outermost layer.
			if (geolocationProvider != null)
			{
				service =
					GenerateInterveningTokenService(
						service,
						CreateGeoLocationInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(geolocationProvider, service.GetToken));
			}

			return service;
		}

		/// <summary>
		/// Each wrapper takes a single handler because GetToken is the only operation wrapped.
		/// </summary>
		protected static ITokenService GenerateInterveningTokenService(
			ITokenService service,
			IInterventionHandler<GetTokenRequestParameters, GetTokenResult> getTokenInterventionHandler)
		{
			return new InterveningTokenService(
				service,
				getTokenInterventionHandler);
		}
	}
}
