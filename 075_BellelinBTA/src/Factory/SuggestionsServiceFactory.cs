/*
 * Builds a suggestions service as a stack of decorators: a task-based service that sends the HTTP
 * requests, wrapped in a bridging adapter, then wrapped again once per intervention handler.
 * CreateService reassigns the same local after each wrap, so each layer holds the previous stack
 * as its inner service and the last handler added ends up outermost. The system-error and
 * exponential-backoff layers are always added; every other layer depends on a non-null optional
 * argument, and GenerateInterveningSuggestionsService is where each layer is built.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using static Bellelin.BTA.SDK.Factory;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    public static class SuggestionsServiceFactory
    {
        /// <summary>
        /// All optional arguments default to null, and a null argument leaves its layer out;
        /// httpClient and baseUriProvider go only to the innermost service, which also takes
        /// BtaRequestFactory from the SDK factory.
        /// </summary>
        public static ISuggestionsService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {            
            ISuggestionsService service = new BridgingSuggestionsService(new Bellelin.BTA.Services.TaskBased.SuggestionsService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));
            
            // Added first, so the system-error handler sits directly around the bridged service,
            // beneath every other layer.
            service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>());
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(missingOrInactiveAccountHandler));
            }
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult>(drmClientUpdateTaskProvider));
            }            
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<SuggestionsRequestParameters, SuggestionsResult>(updateDeviceCommand));
            }
            if (stbRegistrationCommand != null)
            {
                // service.GetSuggestions becomes a delegate bound to the stack as it stands at
                // this point, so any call the handler makes through it passes only through the
                // layers below, not through this layer or those added later.
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(stbRegistrationCommand, service.GetSuggestions));
            }
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(service.GetSuggestions, registerCurrentDeviceCommand));
            }
            // Always added, after the optional account, DRM, device and registration layers, and
            // given the stack built so far as its call delegate; with no optional arguments set it
            // wraps only the system-error layer.
            service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(service.GetSuggestions));
            if (geolocationProvider != null)
            {
                service = GenerateInterveningSuggestionsService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<SuggestionsRequestParameters, SuggestionsResult, BTAHttpResponseSuggestions>(geolocationProvider, service.GetSuggestions));
            }

            return service;
        }

        private static ISuggestionsService GenerateInterveningSuggestionsService(ISuggestionsService service, IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> getSuggestionsInterventionHandler)
        {
            return new InterveningSuggestionsService(service, getSuggestionsInterventionHandler);
        }
    }
}
