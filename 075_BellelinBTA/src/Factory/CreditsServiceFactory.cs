/*
 * Builds a credits service as a chain of wrappers: a bridging object around the HTTP-backed
 * credits service, then one intervening layer per handler, each wrapping the service built so far.
 * The system-error and exponential-backoff layers are always added, while the account, DRM,
 * device-update, STB-registration, unregistered-device and geolocation layers are added only when
 * their optional argument is non-null. Several handlers take service.GetCredits, and that delegate
 * is bound to the chain as it stands at that moment, so moving a step changes which layers a
 * repeated call passes through.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using ICreditsService = Bellelin.BTA.Bridge.Services.TaskBased.ICreditsService;
using IProvider = Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task>;
using BridgingCreditsService = Bellelin.BTA.Bridge.Services.TaskBased.BridgingCreditsService;
using CreditsService = Bellelin.BTA.Services.TaskBased.CreditsService;
using InterveningCreditsService = Bellelin.BTA.Bridge.Services.TaskBased.InterveningCreditsService;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Factory for ICreditsService.
    /// </summary>
    public static class CreditsServiceFactory
    {
        /// <summary>
        /// Creates ICreditsService for the specified HttpClient, Base URI provider. Optional providers for the drm client 
        /// update handler, Geo location and command to invoke for STB registration if credentials are missing, or when the
        /// user's current macAddress or identifierType were not available, can also be provided.
        /// </summary>
        public static ICreditsService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider,
            IProvider drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The cast to ICreditsService lets the same variable be reassigned with each
            // intervening layer below; the concrete service is given the HTTP client, the base URI
            // provider and the SDK's request factory.
            var service = (ICreditsService)new BridgingCreditsService(new CreditsService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            // Added unconditionally, so the system-error layer is the first intervening wrapper,
            // directly around the bridging service.
            service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>());

            // Each optional layer is skipped entirely when its argument is null, leaving the chain
            // as it was.
            if (missingOrInactiveAccountHandler != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(missingOrInactiveAccountHandler));

            if (drmClientUpdateTaskProvider != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult>(drmClientUpdateTaskProvider));

            if (updateDeviceCommand != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetCreditsRequestParameters, GetCreditsResult>(updateDeviceCommand));

            // service.GetCredits is bound here to the layers built so far (system error plus any
            // of the account, DRM and update-device layers that were added), not to the
            // unregistered-device, backoff or geolocation layers added after it.
            if (stbRegistrationCommand != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(stbRegistrationCommand, service.GetCredits));

            if (registerCurrentDeviceCommand != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(service.GetCredits, registerCurrentDeviceCommand));

            // The backoff layer is always added; with every optional argument null, its GetCredits
            // delegate reaches only the system-error layer and the bridging service beneath it.
            service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(service.GetCredits));

            // Added last, so the geolocation layer is the outermost wrapper, and its delegate
            // covers every layer created before it, backoff included.
            if (geolocationProvider != null)
                service = GenerateInterveningCreditsService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(geolocationProvider, service.GetCredits));

            // The returned object is the last wrapper created; callers reach the inner layers only
            // through it.
            return service;
        }

        /// <summary>
        /// Just a helper method to make the code above shorter.
        /// </summary>
        static ICreditsService GenerateInterveningCreditsService(
            ICreditsService service,
            IInterventionHandler<GetCreditsRequestParameters, GetCreditsResult> getCreditsInterventionHandler)
        {
            // Creates a new wrapper that holds the given service and the handler; the service
            // passed in is not changed.
            return new InterveningCreditsService(service, getCreditsInterventionHandler);
        }
    }
}
