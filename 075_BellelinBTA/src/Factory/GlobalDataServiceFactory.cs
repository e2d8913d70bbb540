/*
 * Builds an IGlobalDataService for categories, channels, details, global data and server list as a
 * stack of decorators around the HTTP-backed GlobalDataService. The base service is first adapted
 * by BridgingGlobalDataService. Each later stage wraps the current stack in a new
 * InterveningGlobalDataService that carries one intervention handler per operation, then reassigns
 * the local variable so the next stage wraps it in turn. Stages for optional dependencies are
 * added only when that argument is non-null, while the system error and exponential backoff stages
 * are always added. The finished stack is wrapped in SynchronizingGlobalDataService and returned,
 * so the fixed order of the blocks decides which layer sits inside which.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Factory
{
	/// <summary>
	///     Factory Class to create an instance of IGlobalDataService.
	/// </summary>
	public static class GlobalDataServiceFactory
	{
		/// <summary>
		/// Creates the service.
		/// </summary>
		/// <param name="httpClient">The HTTP client.</param>
		/// <param name="drmClientUpdateTaskProvider">The DRM client update task provider.</param>
		/// <param name="stbRegistrationCommand">The STB registration command.</param>
		/// <param name="baseUriProvider">The base URI provider.</param>
		/// <param name="filterNonDashValueProvider">The filter non dash value provider.</param>
		/// <param name="filterAdultValueProvider">The filter adult value provider.</param>
		/// <param name="geolocationProvider">The geolocation provider.</param>
		/// <param name="updateDeviceCommand">The update device command.</param>
		/// <param name="registerCurrentDeviceCommand">The register current device command.</param>
		/// <param name="missingOrInactiveAccountHandler">The missing or inactive account handler.</param>
		/// <returns></returns>
		public static IGlobalDataService CreateService(
			HttpClient httpClient,
			IValueProvider<Uri> baseUriProvider,
			IValueProvider<bool>? filterNonDashValueProvider = null,
			IValueProvider<bool>? filterAdultValueProvider = null,
			Bellelin.Core.Providers.IValueProvider<Task>? drmClientUpdateTaskProvider = null,
			ICommand? stbRegistrationCommand = null,
			IValueProvider<Geolocation>? geolocationProvider = null,
			ICommand? updateDeviceCommand = null,
			ICommand<bool>? registerCurrentDeviceCommand = null,
			Func<CancellationToken?, Task>? missingOrInactiveAccountHandler = null)
		{
			// httpClient, baseUriProvider and the SDK's BtaRequestFactory go only to the innermost
			// GlobalDataService, and every later layer reaches the network through it. The bridge
			// is the innermost IGlobalDataService that all intervening layers wrap.
			IGlobalDataService service = new BridgingGlobalDataService(new Bellelin.BTA.Services.TaskBased.GlobalDataService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

			// The system error stage is always present and is the first intervening layer,
			// directly around the bridge, with a handler for each of the five operations. Unlike
			// the filter stages, its handlers take the HTTP response type as a third type
			// argument.
			service = GenerateInterveningGlobalDataService(
				service,
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(),
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(),
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(),
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(),
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>());

			// The non-DASH filter layer is added only when a provider is given. It gets handlers
			// for categories and details only, so the channels, global data and server list slots
			// are passed null.
			if(filterNonDashValueProvider != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateNonDashInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(filterNonDashValueProvider),
					null,
					ServiceInterventionUtility.CreateNonDashInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(filterNonDashValueProvider),
					null,
					null);
			}

			// The adult content layer is built the same way but also covers channels, while global
			// data and server list get null. All three handlers share the same
			// filterAdultValueProvider instance.
			if(filterAdultValueProvider != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(filterAdultValueProvider),
					ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(filterAdultValueProvider),
					ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(filterAdultValueProvider),
					null,
					null);
			}

			// Every handler in this layer receives the same missingOrInactiveAccountHandler
			// delegate, which takes an optional CancellationToken and returns a Task.
			if (missingOrInactiveAccountHandler != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(
						missingOrInactiveAccountHandler
						),
					ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(
						missingOrInactiveAccountHandler
						),
					ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(
						missingOrInactiveAccountHandler
						),
					ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(
						missingOrInactiveAccountHandler
						),
					ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(
						missingOrInactiveAccountHandler
						));
			}

			// All five handlers share one drmClientUpdateTaskProvider. It is the
			// IValueProvider<Task> from Bellelin.Core.Providers, not the TaskBased IValueProvider
			// used by the other providers.
			if (drmClientUpdateTaskProvider != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(drmClientUpdateTaskProvider),
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(drmClientUpdateTaskProvider),
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(drmClientUpdateTaskProvider),
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult>(drmClientUpdateTaskProvider),
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetServerListRequestParameters, GetServerListResult>(drmClientUpdateTaskProvider));
			}

			// Adds an update-device layer over all five operations, all sharing
			// updateDeviceCommand.
			if (updateDeviceCommand != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(updateDeviceCommand),
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(updateDeviceCommand),
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(updateDeviceCommand),
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult>(updateDeviceCommand),
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetServerListRequestParameters, GetServerListResult>(updateDeviceCommand));
			}

			// From here on, handlers also receive method groups such as service.GetCategories.
			// These are evaluated before service is reassigned, so each delegate is bound to the
			// stack built so far, not to the new layer. Any call a handler makes through it passes
			// through every inner layer, from system error up to update device, but not through
			// this layer or those added after it.
			if (stbRegistrationCommand != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(stbRegistrationCommand, service.GetCategories),
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(stbRegistrationCommand, service.GetChannels),
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(stbRegistrationCommand, service.GetDetails),
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(stbRegistrationCommand, service.GetGlobalData),
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(stbRegistrationCommand, service.GetServerList));
			}

			// The same binding rule applies here: when stbRegistrationCommand was given, these
			// delegates point into a stack that already includes the STB layer. These handlers
			// take the delegate before the command, the reverse of the STB handlers' argument
			// order.
			if(registerCurrentDeviceCommand != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(service.GetCategories, registerCurrentDeviceCommand),
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(service.GetChannels, registerCurrentDeviceCommand),
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(service.GetDetails, registerCurrentDeviceCommand),
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(service.GetGlobalData, registerCurrentDeviceCommand),
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(service.GetServerList, registerCurrentDeviceCommand));
			}

			// The exponential backoff layer is always added, after every optional inner stage and
			// before geolocation. Example: with only httpClient and baseUriProvider given, its
			// delegates point at the system error layer over the bridge, and the final result is
			// Synchronizing(backoff(system error(bridge(GlobalDataService)))).
			service = GenerateInterveningGlobalDataService(
				service,
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(service.GetCategories),
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(service.GetChannels),
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(service.GetDetails),
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(service.GetGlobalData),
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(service.GetServerList));

			// When present, geolocation is the outermost intervening layer, and its delegates are
			// bound to the stack that ends with the backoff layer.
			if (geolocationProvider != null)
			{
				service = GenerateInterveningGlobalDataService(
					service,
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(geolocationProvider, service.GetCategories),
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(geolocationProvider, service.GetChannels),
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(geolocationProvider, service.GetDetails),
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(geolocationProvider, service.GetGlobalData),
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(geolocationProvider, service.GetServerList));
			}

			// SynchronizingGlobalDataService wraps everything, so it is the object callers hold
			// and every call enters the stack through it.
			service = new SynchronizingGlobalDataService(service);


			return service;
		}

		/// <summary>
		/// Packs one handler per operation into a new InterveningGlobalDataService over service.
		/// The parameters follow the factory's order (categories, channels, details, global data,
		/// server list), but the constructor takes the server list handler first, so the helper
		/// reorders them. Because each handler type has distinct type arguments, putting one in the
		/// wrong slot would not compile.
		/// </summary>
		private static IGlobalDataService GenerateInterveningGlobalDataService(
			IGlobalDataService service,
			IInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult> getCategoriesInterventionHandler,
			IInterventionHandler<GetChannelsRequestParameters, GetChannelsResult> getChannelsInterventionHandler,
			IInterventionHandler<GetDetailsRequestParameters, GetDetailsResult> getDetailsInterventionHandler,
			IInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult> getGlobalDataInterventionHandler,
			IInterventionHandler<GetServerListRequestParameters, GetServerListResult> getServerListInterventionHandler)
		{
			return new InterveningGlobalDataService(
				service,
				getServerListInterventionHandler,
				getCategoriesInterventionHandler,
				getChannelsInterventionHandler,
				getDetailsInterventionHandler,
				getGlobalDataInterventionHandler);
		}
	}
}
