/*
 * Builds a device registration service and, when asked, a stack of wrappers around it. Each
 * wrapper carries one intervention handler per operation: GetDeviceList, GetDeviceRegistrations,
 * RegisterDevice, UnregisterDevice and UpdateDevice. The plain DeviceRegistrationService is
 * adapted by BridgingDeviceRegistrationService and wrapped once by
 * DecoratingDeviceRegistrationService. It is then enclosed by one layer for each dependency
 * supplied, plus a backoff layer that is always added. Each layer's handlers take method groups
 * read from `service` before it is reassigned, so they call into the chain beneath that layer.
 * Some layers pass null in place of a handler for a given operation.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using IDeviceRegistrationService = Bellelin.BTA.Bridge.Services.TaskBased.IDeviceRegistrationService;

namespace Bellelin.BTA.Factory
{
    public class DeviceRegistrationServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Passes both providers unchanged to the DeviceRegistrationService constructor.
        /// </summary>
        public static DeviceRegistrationService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new DeviceRegistrationService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Fixed values are wrapped in ValueProvider so the provider-based overload builds the
        /// service.
        /// </summary>
        public static DeviceRegistrationService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

        /// <summary>
        /// Each optional argument left null skips its layer. With all of them null, the result is
        /// the decorated bridge inside a single backoff layer, three wrappers deep in total.
        /// </summary>
        public static IDeviceRegistrationService CreateInterveningDeviceRegistrationService(
            DeviceRegistrationService deviceRegistrationService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            ICommand<Error> authCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // The bridge is the innermost layer, and the Decorating wrapper always goes directly
            // over it, before any optional layer.
            IDeviceRegistrationService service = new BridgingDeviceRegistrationService(deviceRegistrationService);
            service = new DecoratingDeviceRegistrationService(service);
            if (drmClientUpdateTaskProvider != null)
            {
                // The GetDeviceRegistrations slot gets null here, so only the other four
                // operations receive a DRM handler, and all four share the same task provider.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateDrmRegistrationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult>(drmClientUpdateTaskProvider),
                    null,
                    CreateDrmRegistrationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                // The UpdateDevice slot gets null in this layer, so the handler built from
                // updateDeviceCommand is attached only to the other four operations.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateUpdateDeviceInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult>(updateDeviceCommand),
                    null);
            }

            if (stbRegistrationCommand != null)
            {
                // The generic arguments of each handler must match the method group passed with
                // it, or the call does not compile. Those method groups come from the chain built
                // so far, not from the layer being created.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateSTBRegistrationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList>(
                        stbRegistrationCommand, service.GetDeviceList),
                    CreateSTBRegistrationInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(
                        stbRegistrationCommand, service.GetDeviceRegistrations),
                    CreateSTBRegistrationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(
                        stbRegistrationCommand, service.RegisterDevice),
                    CreateSTBRegistrationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(
                        stbRegistrationCommand, service.UnregisterDevice),
                    CreateSTBRegistrationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(
                        stbRegistrationCommand, service.UpdateDevice));
            }

            if (authCommand != null)
            {
                // The argument order here is method group first and command second, the reverse of
                // the STB handlers above, though the types differ so a swap would not compile.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateUnauthenticatedResponseInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList>(
                        service.GetDeviceList, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(
                        service.GetDeviceRegistrations, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(
                        service.RegisterDevice, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(
                        service.UnregisterDevice, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(
                        service.UpdateDevice, authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                // The RegisterDevice slot gets null in this layer, so only the other four
                // operations receive an unregistered-device handler.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateUnregisteredDeviceResponseInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList>(
                        service.GetDeviceList, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(
                        service.GetDeviceRegistrations, registerCurrentDeviceCommand),
                    null,
                    CreateUnregisteredDeviceResponseInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(
                        service.UnregisterDevice, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(
                        service.UpdateDevice, registerCurrentDeviceCommand));
            }

            // Added on every call, this layer covers all five operations and encloses every
            // optional layer except geolocation.
            service = GenerateInterveningConcurrentStreamCheckingService(
                service,
                CreateExponentialBackoffInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList>(service.GetDeviceList),
                CreateExponentialBackoffInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(
                    service.GetDeviceRegistrations),
                CreateExponentialBackoffInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(service.RegisterDevice),
                CreateExponentialBackoffInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(service.UnregisterDevice),
                CreateExponentialBackoffInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(service.UpdateDevice));

            if (geolocationProvider != null)
            {
                // When a geolocation provider is supplied, this is the last layer built and the
                // outermost one returned, with handlers for all five operations.
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    CreateGeoLocationInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult, BTAHttpResponseGetDeviceList>(geolocationProvider, service.GetDeviceList),
                    CreateGeoLocationInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult, BTAHttpResponseGetDeviceRegistrations>(
                        geolocationProvider, service.GetDeviceRegistrations),
                    CreateGeoLocationInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult, BTAHttpResponseRegisterDevice>(geolocationProvider, service.RegisterDevice),
                    CreateGeoLocationInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult, BTAHttpResponseUnregisterDevice>(geolocationProvider, service.UnregisterDevice),
                    CreateGeoLocationInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult, BTAHttpResponseUpdateDevice>(geolocationProvider, service.UpdateDevice));
            }

            return service;
        }

        /// <summary>
        /// Handlers are passed by position in the order list, registrations, register, unregister,
        /// update. Each slot has its own generic type, so a handler in the wrong slot does not
        /// compile, though a null fits any slot.
        /// </summary>
        protected static IDeviceRegistrationService GenerateInterveningConcurrentStreamCheckingService(
            IDeviceRegistrationService service,
            IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> getDeviceListHandler,
            IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> getDeviceRegistrationsHandler,
            IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> registerDeviceHandler,
            IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> unregisterDeviceHandler,
            IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> updateDeviceInterventionHandler)
        {
            return new InterveningDeviceRegistrationService(
                service,
                getDeviceListHandler,
                getDeviceRegistrationsHandler,
                registerDeviceHandler,
                unregisterDeviceHandler,
                updateDeviceInterventionHandler);
        }
    }
}
