/*
 * Builds an ILastSearchesService the same layered way as the global data factory, but for the
 * single last-searches operation, so each stage wraps the current stack in an
 * InterveningLastSearchesService holding one handler. The HTTP-backed LastSearchesService is
 * adapted by BridgingLastSearchesService and then wrapped in turn by a system error layer,
 * optional account, DRM, update-device, STB and register-device layers, an always-present
 * exponential backoff layer and an optional geolocation layer. There are no content filter stages
 * and no synchronizing wrapper, so the outermost intervening layer is returned as is.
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
	///     Factory Class to create an instance of LastSearchesService.
	/// </summary>
	[Obsolete]
	public static class LastSearchesServiceFactory
	{
		/// <summary>
		/// Creates the service.
		/// </summary>
		/// <param name="httpClient">The HTTP client.</param>
		/// <param name="drmClientUpdateTaskProvider">The DRM client update task provider.</param>
		/// <param name="stbRegistrationCommand">The STB registration command.</param>
		/// <param name="baseUriProvider">The base URI provider.</param>
		/// <param name="geolocationProvider">The geolocation provider.</param>
		/// <param name="updateDeviceCommand">The update device command.</param>
		/// <param name="registerCurrentDeviceCommand">The register current device command.</param>
		/// <param name="missingOrInactiveAccountHandler">The missing or inactive account handler.</param>
		/// <returns></returns>
		public static ILastSearchesService CreateService(
			HttpClient httpClient,
			IValueProvider<Uri> baseUriProvider,
			Bellelin.Core.Providers.IValueProvider<Task>? drmClientUpdateTaskProvider = null,
			ICommand? stbRegistrationCommand = null,
			IValueProvider<Geolocation>? geolocationProvider = null,
			ICommand? updateDeviceCommand = null,
			ICommand<bool>? registerCurrentDeviceCommand = null,
			Func<CancellationToken?, Task>? missingOrInactiveAccountHandler = null)
		{
			// The HTTP client and base URI are used only by this innermost service, and all later
			// layers wrap the bridge.
			ILastSearchesService service = new BridgingLastSearchesService(new LastSearchesService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

			service = GenerateInterveninLastSearchesService(
				service,
				ServiceInterventionUtility.CreateSystemErrorInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>());

			// The account, DRM and update-device layers take only their dependency, not a delegate
			// into the stack.
			if (missingOrInactiveAccountHandler != null)
			{
				service = GenerateInterveninLastSearchesService(
				service,
				ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(missingOrInactiveAccountHandler));
			}

			if (drmClientUpdateTaskProvider != null)
			{
				service = GenerateInterveninLastSearchesService(
					service,
					ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult>(drmClientUpdateTaskProvider));
			}

			if (updateDeviceCommand != null)
			{
				service = GenerateInterveninLastSearchesService(
					service,
					ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<LastSearchesRequestParameters, LastSearchesResult>(updateDeviceCommand));
			}

			// service.GetLastSearches is read before service is reassigned, so the handler's
			// delegate points at the stack built so far, not at the new layer.
			if (stbRegistrationCommand != null)
			{
				service = GenerateInterveninLastSearchesService(
					service,
					ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(stbRegistrationCommand, service.GetLastSearches));
			}

			if (registerCurrentDeviceCommand != null)
			{
				service = GenerateInterveninLastSearchesService(
					service,
					ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(service.GetLastSearches, registerCurrentDeviceCommand));
			}

			// Always added. Example: with no optional arguments the result is backoff(system
			// error(bridge(LastSearchesService))), and the backoff handler's delegate targets the
			// system error layer.
			service = GenerateInterveninLastSearchesService(
				service,
				ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(service.GetLastSearches));

			// When given, geolocation is the outermost layer, and its delegate targets the backoff
			// layer.
			if (geolocationProvider != null)
			{
				service = GenerateInterveninLastSearchesService(
					service,
					ServiceInterventionUtility.CreateGeoLocationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(geolocationProvider, service.GetLastSearches));
			}

			// Returned without a synchronizing wrapper, unlike GlobalDataServiceFactory.
			return service;
		}

		/// <summary>
		/// Wraps service in one InterveningLastSearchesService holding the single handler, so each
		/// call adds exactly one layer.
		/// </summary>
		private static ILastSearchesService GenerateInterveninLastSearchesService(
			ILastSearchesService service,
			IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> getLastSearchesInterventionHandler)
		{
			return new InterveningLastSearchesService(
				service,
				getLastSearchesInterventionHandler);
		}
	}
}
