/*
 * Assembles a DRM client registration service as a stack of wrappers. An HTTP-backed core service
 * sits inside a bridging adapter, and that is then wrapped again and again in intervening
 * services. Each intervening layer carries one handler per operation: get registrations, register,
 * unregister and update registration. Every wrap takes the service built so far and returns a new
 * outer object, so the order of steps in CreateService fixes how deep each kind of handler sits.
 * The system-error and exponential-backoff layers are always added. The account, update-device,
 * register-current-device and geolocation layers are added only when their optional argument is
 * non-null.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Factory that builds a high level <see cref="IDrmClientRegistrationService"/>.
    /// </summary>
    public static class DrmClientregistrationServiceFactory
    {
        /// <summary>
        /// Method that creates and builds the high level service, and generates and inserts the interventions of the various error types.
        /// </summary>
        public static IDrmClientRegistrationService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The core service uses the given HttpClient and the base URI from the provider, and
            // builds its requests with the SDK's shared BtaRequestFactory. The cast makes the
            // variable's type the interface rather than the bridging class, which lets the later
            // lines assign intervening layers of a different class to it.
            var service = (IDrmClientRegistrationService)(new BridgingDrmClientRegistrationService(new DrmClientRegistrationService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory)));

            // Innermost intervening layer, added unconditionally. Each of the four operations gets
            // a system-error handler typed with that operation's request parameters, its result
            // and the matching BTA HTTP response type.
            service = GenerateInterveningDrmRegistrationService(service,
                getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult, BTAHttpResponseGetDrmClientRegistrations>(),
                registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult, BTAHttpResponseRegisterDrmClient>(),
                unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult, BTAHttpResponseUnregisterDrmClient>(),
                updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult, BTAHttpResponseUpdateDrmClientRegistration>()
            );

            // Added only when an account callback is supplied, and all four operation handlers
            // share that one callback. With null, no layer is created and the stack is one level
            // shallower.
            if (missingOrInactiveAccountHandler != null)
                service = GenerateInterveningDrmRegistrationService(service,
                    getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult, BTAHttpResponseGetDrmClientRegistrations>(missingOrInactiveAccountHandler),
                    registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult, BTAHttpResponseRegisterDrmClient>(missingOrInactiveAccountHandler),
                    unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult, BTAHttpResponseUnregisterDrmClient>(missingOrInactiveAccountHandler),
                    updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult, BTAHttpResponseUpdateDrmClientRegistration>(missingOrInactiveAccountHandler)
                 );

            // Update-device handlers are typed with only request parameters and result, with no
            // HTTP response type, unlike the other layers. One command instance serves all four
            // operations.
            if (updateDeviceCommand != null)
                service = GenerateInterveningDrmRegistrationService(service,
                    getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult>(updateDeviceCommand),
                    registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult>(updateDeviceCommand),
                    unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult>(updateDeviceCommand),
                    updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult>(updateDeviceCommand)
                 );

            // Each method group such as service.RegisterDrmClient is evaluated before the
            // assignment. The delegate is therefore bound to the stack as it stood before this
            // line, not to the layer being created. For example, if this command is the only
            // optional argument given, the delegates point at the system-error layer.
            if (registerCurrentDeviceCommand != null)
                service = GenerateInterveningDrmRegistrationService(service,
                    getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult, BTAHttpResponseGetDrmClientRegistrations>(service.GetDrmClientRegistrations, registerCurrentDeviceCommand),
                    registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult, BTAHttpResponseRegisterDrmClient>(service.RegisterDrmClient, registerCurrentDeviceCommand),
                    unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult, BTAHttpResponseUnregisterDrmClient>(service.UnregisterDrmClient, registerCurrentDeviceCommand),
                    updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult, BTAHttpResponseUpdateDrmClientRegistration>(service.UpdateDrmClientRegistration, registerCurrentDeviceCommand)
                 );

            // Always added, after the optional layers above. The backoff handlers receive
            // delegates into everything beneath them, including the register-current-device layer
            // when it is present.
            service = GenerateInterveningDrmRegistrationService(service,
                getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult, BTAHttpResponseGetDrmClientRegistrations>(service.GetDrmClientRegistrations),
                registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult, BTAHttpResponseRegisterDrmClient>(service.RegisterDrmClient),
                unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult, BTAHttpResponseUnregisterDrmClient>(service.UnregisterDrmClient),
                updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult, BTAHttpResponseUpdateDrmClientRegistration>(service.UpdateDrmClientRegistration)
             );

            // Outermost layer when a provider is given. Its handlers get both the geolocation
            // provider and delegates bound to the backoff layer. When the provider is null, the
            // backoff layer is the outermost object returned.
            if (geolocationProvider != null)
                service = GenerateInterveningDrmRegistrationService(service,
                    getDrmClientRegistrationsInterventionHandler: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult, BTAHttpResponseGetDrmClientRegistrations>(geolocationProvider, service.GetDrmClientRegistrations),
                    registerDrmClientInterventionHandler: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult, BTAHttpResponseRegisterDrmClient>(geolocationProvider, service.RegisterDrmClient),
                    unregisterDrmClientInterventionHandler: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult, BTAHttpResponseUnregisterDrmClient>(geolocationProvider, service.UnregisterDrmClient),
                    updateDrmClientRegistrationInterventionHandler: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult, BTAHttpResponseUpdateDrmClientRegistration>(geolocationProvider, service.UpdateDrmClientRegistration)
                 );

            // The result is the last layer added, and callers see only the interface. The bridge
            // is wrapped by two intervening layers when the account handler, update command,
            // register command and geolocation provider are all null, and by six when all four are
            // supplied.
            return service;
        }

        /// <summary>
        /// Method that takes a service and, depending on the errorhandler present, return a different service with flow intervention logic added. 
        /// </summary>
        private static IDrmClientRegistrationService GenerateInterveningDrmRegistrationService(IDrmClientRegistrationService service, IInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult> getDrmClientRegistrationsInterventionHandler, IInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult> registerDrmClientInterventionHandler, IInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult> unregisterDrmClientInterventionHandler, IInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult> updateDrmClientRegistrationInterventionHandler)
        {
            // Builds one intervening layer around the given service. Every call in CreateService
            // passes all four handlers, so each layer covers every operation of the interface. The
            // cast lets the result be assigned back to the interface-typed variable.
            return (IDrmClientRegistrationService)(new InterveningDrmClientRegistrationService(service, getDrmClientRegistrationsInterventionHandler, registerDrmClientInterventionHandler, unregisterDrmClientInterventionHandler, updateDrmClientRegistrationInterventionHandler));
        }
    }
}
