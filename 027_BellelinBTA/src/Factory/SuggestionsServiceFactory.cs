/*
 * Builds the suggestions service and optionally wraps it in a chain of intervention layers that
 * handle its single GetSuggestions operation. CreateService returns the concrete
 * SuggestionsService, which CreateInterveningSuggestionsService first adapts through
 * BridgingSuggestionsService. That method then adds InterveningSuggestionsService wrappers one at
 * a time, each around the previous result. The order runs DRM, update-device, registration, auth,
 * unregistered-device, backoff and geolocation, so geolocation ends up outermost.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased.Abstract;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Factory
{
	public class SuggestionsServiceFactory : BaseServiceFactory
	{
		public static SuggestionsService CreateService(IValueProvider<IHttpClient> httpClientProvider, 
		                                        IValueProvider<Uri> baseUriProvider)
		{
			return new SuggestionsService(httpClientProvider, baseUriProvider);
		}

		/// <summary>
		/// Wraps the fixed values in ValueProvider instances and reuses the provider-based
		/// overload.
		/// </summary>
		public static SuggestionsService CreateService(IHttpClient httpClient, Uri baseUri)
		{
			return  CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri)
            );
		}

		/// <summary>
		/// Null optional arguments skip their layers. Backoff is always added. Compared with the
		/// registration factory, this method also accepts updateDeviceCommand and
		/// registerCurrentDeviceCommand.
		/// </summary>
		public static ISuggestionsService CreateInterveningSuggestionsService(
			SuggestionsService suggestionsService,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, 
			ICommand stbRegistrationCommand = null, 
			ICommand<Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null, 
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			ISuggestionsService service = new BridgingSuggestionsService(suggestionsService);

			if (drmClientUpdateTaskProvider != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateDrmRegistrationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult>(drmClientUpdateTaskProvider));
			}

            // Like the DRM layer, this handler gets no service delegate, only the command.
            if (updateDeviceCommand != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateUpdateDeviceInterventionHandler<SuggestionsRequestParameters, SuggestionsResult>(updateDeviceCommand));
			}

			// service.GetSuggestions is captured before service is reassigned, so this handler
			// calls back into the layers beneath it only.
			if (stbRegistrationCommand != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateSTBRegistrationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(stbRegistrationCommand, service.GetSuggestions));
			}

			if (authCommand != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateUnauthenticatedResponseInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(service.GetSuggestions, authCommand));
			}

			// This handler is bound to the stack that already holds the auth and registration
			// layers, if those were added. A call it makes back through that delegate passes
			// through them again.
			if (registerCurrentDeviceCommand != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateUnregisteredDeviceResponseInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(service.GetSuggestions, registerCurrentDeviceCommand));
			}

			// Unconditional, so even with only suggestionsService passed the result is a backoff
			// wrapper around the bridge.
			service =
				GenerateInterveningSuggestionsService(
					service,
					CreateExponentialBackoffInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(service.GetSuggestions));

			if (geolocationProvider != null)
			{
				service =
					GenerateInterveningSuggestionsService(
						service,
						CreateGeoLocationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(geolocationProvider, service.GetSuggestions));
			}

			return service;
		}

		/// <summary>
		/// Each wrapper holds exactly one handler, matching the single operation on
		/// ISuggestionsService.
		/// </summary>
		protected static ISuggestionsService GenerateInterveningSuggestionsService(
			ISuggestionsService service,
			IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> getSuggestionsInterventionHandler)
		{
			return new InterveningSuggestionsService(
				service,
				getSuggestionsInterventionHandler);
		}
	}
}
