/*
 * Builds entitlement services and, optionally, a layered version whose check-entitlement and
 * get-URL operations pass through intervention handlers. The concrete EntitlementService is first
 * adapted by a bridging service. Each enabled concern then wraps the current service in a new
 * intervening service with one handler per operation. The layers nest in the order the blocks run,
 * so the last one added is outermost, and only the exponential backoff layer is added whatever the
 * optional arguments are.
 */
namespace Bellelin.BTA.Factory
{
	using Model;
	using Bridge.Serializers.TaskBased;
	using Bridge.Services.TaskBased;
	using Core.CommandPattern.TaskBased;
	using Core.CommandPattern.TaskBased.Finalizer;
	using Exceptions;
	using Core.Intervention.FlowContextAware.TaskBased;
	using Core.HTTP1_1.TaskBased;
	using Core.Providers.TaskBased;
	using Services;
	using Services.Http;
	using Services.Http.TaskBased;
	using Services.TaskBased;
	using System;
	using System.Threading.Tasks;
	
	public class EntitlementServiceFactory : BaseServiceFactory
	{
		public static EntitlementService CreateService(
			IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> baseUriProvider)
		{
			// Passes the providers directly to the service constructor, without checking them for
			// null.
			return new EntitlementService(
				httpClientProvider,
				baseUriProvider);
		}
		
		/// <summary>
		/// Wraps the fixed client and URI in ValueProvider instances and delegates to the provider
		/// overload.
		/// </summary>
		public static EntitlementService CreateService(
			IHttpClient httpClient,
			Uri baseUri)
		{
			return CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri));
		}
		
		/// <summary>
		/// Layers run from innermost to outermost as bridge, DRM-registration, update-device,
		/// STB-registration, unauthenticated-response, unregistered-device, backoff, then
		/// geolocation. For example, with only drmClientUpdateTaskProvider and geolocationProvider
		/// set, the result is geolocation(backoff(drm(bridge))).
		/// </summary>
		public static IEntitlementService CreateInterveningEntitlementService(
			EntitlementService entitlementService,
			Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
			ICommand stbRegistrationCommand = null,
			ICommand<Model.Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			var result = (IEntitlementService)
				new Bridge.Services.TaskBased.BridgingEntitlementService(
					entitlementService);
			
			// The two operations get different handler kinds from the same task provider:
			// check-entitlement uses CreateDrmRegistrationInterventionHandler and get-URL uses the
			// OnBefore variant. The provider's type comes from Core.Providers, not the TaskBased
			// providers used by the other arguments.
			if (drmClientUpdateTaskProvider != null)
			{
				result = GenerateInterveningEntitlementService(
					result,
					CreateDrmRegistrationInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult>(
						drmClientUpdateTaskProvider),
					CreateDrmRegistrationOnBeforeInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult>(
						drmClientUpdateTaskProvider));
			}
			
			if (updateDeviceCommand != null)
			{
				result = GenerateInterveningEntitlementService(
					result,
					CreateUpdateDeviceInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult>(
						updateDeviceCommand),
					CreateUpdateDeviceInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult>(
						updateDeviceCommand));
			}
			
			if (stbRegistrationCommand != null)
			{
				// The STB-registration handlers take delegates to result.CheckEntitlement and
				// result.GetUrl. These are evaluated before result is replaced, so they target the
				// layers built so far.
				result = GenerateInterveningEntitlementService(
					result,
					CreateSTBRegistrationInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult,
						BTAHttpResponseCheckEntitlement>(
						stbRegistrationCommand,
						result.CheckEntitlement),
					CreateSTBRegistrationInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult,
						BTAHttpResponseGetUrl>(
						stbRegistrationCommand,
						result.GetUrl));
			}
			
			if (authCommand != null)
			{
				result = GenerateInterveningEntitlementService(
					result,
					CreateUnauthenticatedResponseInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult,
						BTAHttpResponseCheckEntitlement>(
						result.CheckEntitlement,
						authCommand),
					CreateUnauthenticatedResponseInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult,
						BTAHttpResponseGetUrl>(
						result.GetUrl,
						authCommand));
			}
			
			if (registerCurrentDeviceCommand != null)
			{
				result = GenerateInterveningEntitlementService(
					result,
					CreateUnregisteredDeviceResponseInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult,
						BTAHttpResponseCheckEntitlement>(
						result.CheckEntitlement,
						registerCurrentDeviceCommand),
					CreateUnregisteredDeviceResponseInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult,
						BTAHttpResponseGetUrl>(
						result.GetUrl,
						registerCurrentDeviceCommand));
			}
			
			// This layer is always added, so even a call with no optional arguments returns
			// backoff(bridge).
			result = GenerateInterveningEntitlementService(
				result,
				CreateExponentialBackoffInterventionHandler<
					CheckEntitlementRequestParameters,
					CheckEntitlementResult,
					BTAHttpResponseCheckEntitlement>(
					result.CheckEntitlement),
				CreateExponentialBackoffInterventionHandler<
					GetUrlRequestParameters,
					GetUrlResult,
					BTAHttpResponseGetUrl>(
					result.GetUrl));

			if (geolocationProvider != null)
			{
				// As the final layer, geolocation wraps the backoff layer and everything inside
				// it.
				result = GenerateInterveningEntitlementService(
					result,
					CreateGeoLocationInterventionHandler<
						CheckEntitlementRequestParameters,
						CheckEntitlementResult,
						BTAHttpResponseCheckEntitlement>(
						geolocationProvider,
						result.CheckEntitlement),
					CreateGeoLocationInterventionHandler<
						GetUrlRequestParameters,
						GetUrlResult,
						BTAHttpResponseGetUrl>(
						geolocationProvider,
						result.GetUrl));
			}
			
			return result;
		}

		/// <summary>
		/// Builds one intervening layer from the current service and a handler for each of its two
		/// operations.
		/// </summary>
		protected static IEntitlementService GenerateInterveningEntitlementService(
			IEntitlementService service,
			IInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult> checkEntitlementIntervener,
			IInterventionHandler<GetUrlRequestParameters, GetUrlResult> getUrlIntervener)
		{
			return new Bridge.Services.TaskBased.InterveningEntitlementService(
				service,
				checkEntitlementIntervener,
				getUrlIntervener);
		}
	}
}
