/*
 * Builds DRM client registration services. CreateService makes the plain HTTP-backed service.
 * CreateInterveningDrmClientregistrationService wraps that service in layers: it starts from a
 * bridging adapter, and each enabled concern then replaces the current service with a new
 * intervening service. That new service holds the previous one plus one handler per operation
 * (get, register, unregister, update). Because each layer wraps the one before it, the last layer
 * added is the outermost. The backoff layer is always added, and the update-device,
 * authentication, unregistered-device and geolocation layers are added only when their argument is
 * non-null.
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
	
	public class DrmClientregistrationServiceFactory : BaseServiceFactory
	{
		/// <summary>
		/// Hands both providers straight to the service constructor, with no null check here, so
		/// the client and base URI are reached through IValueProvider rather than held as fixed
		/// values by this factory.
		/// </summary>
		public static DrmClientRegistrationService CreateService(
			IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> baseUriProvider)
		{
			return new DrmClientRegistrationService(
				httpClientProvider,
				baseUriProvider);
		}
		
		/// <summary>
		/// Wraps the fixed client and URI in ValueProvider instances and delegates to the provider
		/// overload, so both overloads build the service the same way.
		/// </summary>
		public static DrmClientRegistrationService CreateService(
			IHttpClient httpClient,
			Uri baseUri)
		{
			return CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri));
		}
		
		/// <summary>
		/// Returns the layered service, whose layers run from innermost to outermost as bridge,
		/// update-device, unauthenticated-response, unregistered-device, exponential backoff, then
		/// geolocation. Moving a block changes which layer a call meets first. For example, with
		/// only authCommand given, the result is backoff(auth(bridge)), three services deep.
		/// </summary>
		public static IDrmClientRegistrationService CreateInterveningDrmClientregistrationService(
			DrmClientRegistrationService drmClientRegistrationService,
			ICommand stbRegistrationCommand = null,
			ICommand<Model.Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			// The cast types result as the interface, so each later intervening wrapper, also an
			// IDrmClientRegistrationService, can be assigned back into it.
			var result = (IDrmClientRegistrationService)
				new Bridge.Services.TaskBased.BridgingDrmClientRegistrationService(
					drmClientRegistrationService);
			
			if (updateDeviceCommand != null)
			{
				// Unlike the later layers, the update-device handlers receive only the command and
				// no delegates to the service's methods.
				result = GenerateInterveningDrmRegistrationService(
					result,
					CreateUpdateDeviceInterventionHandler<
						GetDrmClientRegistrationsRequestParameters,
						GetDrmClientRegistrationsResult>(
						updateDeviceCommand),
					CreateUpdateDeviceInterventionHandler<
						RegisterDrmClientRequestParameters,
						RegisterDrmClientResult>(
						updateDeviceCommand),
					CreateUpdateDeviceInterventionHandler<
						UnregisterDrmClientRequestParameters,
						UnregisterDrmClientResult>(
						updateDeviceCommand),
					CreateUpdateDeviceInterventionHandler<
						UpdateDrmClientRegistrationRequestParameters,
						UpdateDrmClientRegistrationResult>(
						updateDeviceCommand));
			}
			
			if (authCommand != null)
			{
				// Arguments are evaluated before the assignment to result. The method groups such
				// as result.GetDrmClientRegistrations therefore become delegates bound to the
				// service as it stood before this layer, not to the wrapper being built.
				result = GenerateInterveningDrmRegistrationService(
					result,
					CreateUnauthenticatedResponseInterventionHandler<
						GetDrmClientRegistrationsRequestParameters,
						GetDrmClientRegistrationsResult,
						BTAHttpResponseGetDrmClientRegistrations>(
						result.GetDrmClientRegistrations,
						authCommand),
					CreateUnauthenticatedResponseInterventionHandler<
						RegisterDrmClientRequestParameters,
						RegisterDrmClientResult,
						BTAHttpResponseRegisterDrmClient>(
						result.RegisterDrmClient,
						authCommand),
					CreateUnauthenticatedResponseInterventionHandler<
						UnregisterDrmClientRequestParameters,
						UnregisterDrmClientResult,
						BTAHttpResponseUnregisterDrmClient>(
						result.UnregisterDrmClient,
						authCommand),
					CreateUnauthenticatedResponseInterventionHandler<
						UpdateDrmClientRegistrationRequestParameters,
						UpdateDrmClientRegistrationResult,
						BTAHttpResponseUpdateDrmClientRegistration>(
						result.UpdateDrmClientRegistration,
						authCommand));
			}
			
			if (registerCurrentDeviceCommand != null)
			{
				// The same binding applies here. When authCommand was given, these delegates point
				// at the layer that includes the authentication handlers, so that layer sits
				// inside this one.
				result = GenerateInterveningDrmRegistrationService(
					result,
					CreateUnregisteredDeviceResponseInterventionHandler<
						GetDrmClientRegistrationsRequestParameters,
						GetDrmClientRegistrationsResult,
						BTAHttpResponseGetDrmClientRegistrations>(
						result.GetDrmClientRegistrations,
						registerCurrentDeviceCommand),
					CreateUnregisteredDeviceResponseInterventionHandler<
						RegisterDrmClientRequestParameters,
						RegisterDrmClientResult,
						BTAHttpResponseRegisterDrmClient>(
						result.RegisterDrmClient,
						registerCurrentDeviceCommand),
					CreateUnregisteredDeviceResponseInterventionHandler<
						UnregisterDrmClientRequestParameters,
						UnregisterDrmClientResult,
						BTAHttpResponseUnregisterDrmClient>(
						result.UnregisterDrmClient,
						registerCurrentDeviceCommand),
					CreateUnregisteredDeviceResponseInterventionHandler<
						UpdateDrmClientRegistrationRequestParameters,
						UpdateDrmClientRegistrationResult,
						BTAHttpResponseUpdateDrmClientRegistration>(
						result.UpdateDrmClientRegistration,
						registerCurrentDeviceCommand));
			}
			
			// This layer is added unconditionally, so every service returned has a backoff layer,
			// and its delegates target every layer built so far.
			result = GenerateInterveningDrmRegistrationService(
				result,
				CreateExponentialBackoffInterventionHandler<
					GetDrmClientRegistrationsRequestParameters,
					GetDrmClientRegistrationsResult,
					BTAHttpResponseGetDrmClientRegistrations>(
					result.GetDrmClientRegistrations),
				CreateExponentialBackoffInterventionHandler<
					RegisterDrmClientRequestParameters,
					RegisterDrmClientResult,
					BTAHttpResponseRegisterDrmClient>(
					result.RegisterDrmClient),
				CreateExponentialBackoffInterventionHandler<
					UnregisterDrmClientRequestParameters,
					UnregisterDrmClientResult,
					BTAHttpResponseUnregisterDrmClient>(
					result.UnregisterDrmClient),
				CreateExponentialBackoffInterventionHandler<
					UpdateDrmClientRegistrationRequestParameters,
					UpdateDrmClientRegistrationResult,
					BTAHttpResponseUpdateDrmClientRegistration>(
					result.UpdateDrmClientRegistration));

			// Geolocation comes last and becomes the outermost layer; when geolocationProvider is
			// null, the backoff layer is outermost instead.
			if (geolocationProvider != null)
			{
				result = GenerateInterveningDrmRegistrationService(
					result,
					CreateGeoLocationInterventionHandler<
						GetDrmClientRegistrationsRequestParameters,
						GetDrmClientRegistrationsResult,
						BTAHttpResponseGetDrmClientRegistrations>(
						geolocationProvider,
						result.GetDrmClientRegistrations),
					CreateGeoLocationInterventionHandler<
						RegisterDrmClientRequestParameters,
						RegisterDrmClientResult,
						BTAHttpResponseRegisterDrmClient>(
						geolocationProvider,
						result.RegisterDrmClient),
					CreateGeoLocationInterventionHandler<
						UnregisterDrmClientRequestParameters,
						UnregisterDrmClientResult,
						BTAHttpResponseUnregisterDrmClient>(
						geolocationProvider,
						result.UnregisterDrmClient),
					CreateGeoLocationInterventionHandler<
						UpdateDrmClientRegistrationRequestParameters,
						UpdateDrmClientRegistrationResult,
						BTAHttpResponseUpdateDrmClientRegistration>(
						geolocationProvider,
						result.UpdateDrmClientRegistration));
			}
			
			return result;
		}

		/// <summary>
		/// Wraps one service and four handlers in a single intervening layer. Each handler's
		/// generic request and result types differ, so the compiler rejects a handler passed in the
		/// wrong operation's slot.
		/// </summary>
		protected static IDrmClientRegistrationService GenerateInterveningDrmRegistrationService(
			IDrmClientRegistrationService service,
			IInterventionHandler<
				GetDrmClientRegistrationsRequestParameters,
				GetDrmClientRegistrationsResult> getDrmClientRegistrationsInterventionHandler,
			IInterventionHandler<
				RegisterDrmClientRequestParameters,
				RegisterDrmClientResult> registerDrmClientInterventionHandler,
			IInterventionHandler<
				UnregisterDrmClientRequestParameters,
				UnregisterDrmClientResult> unregisterDrmClientInterventionHandler,
			IInterventionHandler<
				UpdateDrmClientRegistrationRequestParameters,
				UpdateDrmClientRegistrationResult> updateDrmClientRegistrationInterventionHandler)			
		{
			return new Bridge.Services.TaskBased.InterveningDrmClientRegistrationService(
				service,
				getDrmClientRegistrationsInterventionHandler,
				registerDrmClientInterventionHandler,
				unregisterDrmClientInterventionHandler,
				updateDrmClientRegistrationInterventionHandler);
		}
	}
}
