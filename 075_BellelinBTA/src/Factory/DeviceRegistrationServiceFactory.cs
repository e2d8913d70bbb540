/*
 * Builds a device-registration service as a chain of wrappers: a bridging object around the
 * HTTP-backed service, then one intervening layer per concern, each holding the service built so
 * far. Each layer carries handlers for five operations (get device list, get device registrations,
 * register, unregister and update device), always passed to the helper in that order. The
 * system-error and exponential-backoff layers are always added, while the others depend on their
 * optional argument being non-null. Where a handler is given a method such as
 * service.RegisterDevice, that delegate is bound to the chain as built up to that step. In some
 * layers one operation is given null instead of a handler.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using IDeviceRegistrationService = Bellelin.BTA.Bridge.Services.TaskBased.IDeviceRegistrationService;
using IProvider = Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task>;
using BridgingDeviceRegistrationService = Bellelin.BTA.Bridge.Services.TaskBased.BridgingDeviceRegistrationService;
using DeviceRegistrationService = Bellelin.BTA.Services.TaskBased.DeviceRegistrationService;
using InterveningDeviceRegistrationService = Bellelin.BTA.Bridge.Services.TaskBased.InterveningDeviceRegistrationService;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Factory for IDeviceRegistrationService.
    /// </summary>
    public static class DeviceRegistrationServiceFactory
    {
        /// <summary>
        /// Creates IDeviceRegistrationService for the specified HttpClient, Base URI provider. Optional providers for the drm client 
        /// update handler, Geo location and command to invoke for STB registration if credentials are missing, or when the
        /// user's current macAddress or identifierType were not available, can also be provided.
        /// </summary>
        public static IDeviceRegistrationService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider,
            IProvider drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The cast to IDeviceRegistrationService lets the variable be reassigned with each
            // wrapper; the concrete service is given the HTTP client, the base URI provider and
            // the SDK's request factory.
            var service = (IDeviceRegistrationService)new BridgingDeviceRegistrationService(new DeviceRegistrationService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            // Unconditional first layer: every one of the five operations gets a system-error
            // handler, each typed with that operation's own request, result and HTTP response
            // types.
            service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(),
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(),
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(),
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(),
                    ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>());

            // Added only when an account handler is supplied; the same delegate is shared by all
            // five operation handlers in this layer.
            if (missingOrInactiveAccountHandler != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(missingOrInactiveAccountHandler),
                ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(missingOrInactiveAccountHandler),
                ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(missingOrInactiveAccountHandler),
                ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(missingOrInactiveAccountHandler),
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(missingOrInactiveAccountHandler));

            // The DRM handlers are typed only by request and result, with no response type, and
            // the second argument is null, so this layer supplies no DRM handler for the
            // get-device-registrations operation.
            if (drmClientUpdateTaskProvider != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult>(drmClientUpdateTaskProvider),
                    null,
                    ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult>(drmClientUpdateTaskProvider),
                    ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult>(drmClientUpdateTaskProvider),
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult>(drmClientUpdateTaskProvider));

            // This layer passes null in the last position, so update-device calls get no
            // device-update handler, while the other four operations share the same
            // updateDeviceCommand.
            if (updateDeviceCommand != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult>(updateDeviceCommand),
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult>(updateDeviceCommand),
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult>(updateDeviceCommand),
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult>(updateDeviceCommand), null);

            // Each handler receives the matching service method, bound to the chain built so far;
            // for example, service.UpdateDevice here reaches the system-error layer plus whichever
            // of the account, DRM and device-update layers were added, not the layers created
            // after this one.
            if (stbRegistrationCommand != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(stbRegistrationCommand, service.GetDeviceList),
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(stbRegistrationCommand, service.GetDeviceRegistrations),
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(stbRegistrationCommand, service.RegisterDevice),
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(stbRegistrationCommand, service.UnregisterDevice),
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(stbRegistrationCommand, service.UpdateDevice));
            
            // The third argument is null, so register-device calls get no unregistered-device
            // handler in this layer; the other four handlers take the service method first and the
            // command second, the reverse of the STB step above.
            if (registerCurrentDeviceCommand != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(service.GetDeviceList, registerCurrentDeviceCommand),
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(service.GetDeviceRegistrations, registerCurrentDeviceCommand),
                    null,
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(service.UnregisterDevice, registerCurrentDeviceCommand),
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(service.UpdateDevice, registerCurrentDeviceCommand));

            // Always added, for all five operations; each delegate covers every layer below, so
            // with every optional argument null it reaches only the system-error layer and the
            // bridging service.
            service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(service.GetDeviceList),
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(service.GetDeviceRegistrations),
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(service.RegisterDevice),
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(service.UnregisterDevice),
                    ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(service.UpdateDevice));

            // Added last, so the geolocation layer is the outermost wrapper, and its five
            // delegates pass through every earlier layer, including backoff.
            if (geolocationProvider != null)
                service = GenerateInterveningConcurrentStreamCheckingService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList_v51>(geolocationProvider, service.GetDeviceList),
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(geolocationProvider, service.GetDeviceRegistrations),
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(geolocationProvider, service.RegisterDevice),
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(geolocationProvider, service.UnregisterDevice),
                        ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(geolocationProvider, service.UpdateDevice));

            // The returned object is the last wrapper created; callers reach inner layers only
            // through it.
            return service;
        }

        /// <summary>
        /// Just a helper method to make the code above shorter.
        /// </summary>
        static IDeviceRegistrationService GenerateInterveningConcurrentStreamCheckingService(
            IDeviceRegistrationService service,
            IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> getDeviceListHandler,
            IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> getDeviceRegistrationsHandler,
            IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> registerDeviceHandler,
            IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> unregisterDeviceHandler,
            IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> updateDeviceInterventionHandler)
        {
            // Creates a new wrapper holding the given service and the five handlers in the same
            // order as the parameters, leaving the service passed in unchanged; any null handler
            // is passed through as is.
            return new InterveningDeviceRegistrationService(service, getDeviceListHandler, getDeviceRegistrationsHandler, registerDeviceHandler, unregisterDeviceHandler, updateDeviceInterventionHandler);
        }
    }
}
