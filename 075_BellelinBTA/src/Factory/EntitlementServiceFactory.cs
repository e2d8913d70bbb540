/*
 * Assembles an entitlement service, covering entitlement checks and URL lookups, as a stack of
 * wrappers like the DRM registration factory above. An HTTP-backed core sits inside a bridging
 * adapter, then inside intervening layers that each carry one CheckEntitlement handler and one
 * GetUrl handler. Each step wraps the stack built so far, so later layers sit outside earlier
 * ones. The system-error and exponential-backoff layers are always present. The account, DRM
 * client update task, update-device, STB registration, register-current-device and geolocation
 * layers appear only when their argument is non-null.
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
    /// Factory that builds a high level <see cref="IEntitlementService"/>.
    /// </summary>
    public static class EntitlementServiceFactory
    {
        /// <summary>
        /// Method that creates and builds the high level service, and generates and inserts the interventions of the various error types.
        /// </summary>
        public static IEntitlementService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The cast makes the variable's type the interface, which lets later intervening
            // layers, a different class, be assigned to it. Requests are built with the SDK's
            // shared BtaRequestFactory against the base URI from the provider.
            var service = (IEntitlementService)(new BridgingEntitlementService(new EntitlementService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory)));

            // Innermost intervening layer, always added. Both operations get system-error handlers
            // typed with their request parameters, result and BTA HTTP response type.
            service = GenerateInterveningEntitlementService(service,
                checkEntitlementIntervener: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(),
                getUrlIntervener: ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>()
            );

            // Added only when the account callback is non-null, and both operations share that one
            // callback.
            if (missingOrInactiveAccountHandler != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(missingOrInactiveAccountHandler),
                    getUrlIntervener: ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>(missingOrInactiveAccountHandler)
                 );

            // CheckEntitlement and GetUrl get different kinds of handler here. GetUrl uses the
            // "OnBefore" variant, so the provided task is tied in ahead of the URL request rather
            // than in the same way as for CheckEntitlement. The provider's namespace is
            // Bellelin.Core.Providers, not its TaskBased namespace.
            if (drmClientUpdateTaskProvider != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult>(drmClientUpdateTaskProvider),
                    getUrlIntervener: ServiceInterventionUtility.CreateDrmRegistrationOnBeforeInterventionHandler<GetUrlRequestParameters, GetUrlResult>(drmClientUpdateTaskProvider)
                );

            // Update-device handlers carry no HTTP response type parameter. One command instance
            // serves both operations.
            if (updateDeviceCommand != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult>(updateDeviceCommand),
                    getUrlIntervener: ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetUrlRequestParameters, GetUrlResult>(updateDeviceCommand)
                 );

            // Unlike the DRM factory, this factory uses the STB registration command. Here the
            // command comes first and the method group second, the reverse of the
            // unregistered-device handlers below. The method group is evaluated before the
            // assignment, so it binds to the layer beneath this one.
            if (stbRegistrationCommand != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(stbRegistrationCommand, service.CheckEntitlement),
                    getUrlIntervener: ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>(stbRegistrationCommand, service.GetUrl)
                 );

            // These delegates bind to the stack as it stands at this point. That is the STB
            // registration layer when that command was given, and otherwise the nearest earlier
            // layer that was added.
            if (registerCurrentDeviceCommand != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(service.CheckEntitlement, registerCurrentDeviceCommand),
                    getUrlIntervener: ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>(service.GetUrl, registerCurrentDeviceCommand)
                 );

            // Always added. If every optional argument is null, its delegates point straight at
            // the system-error layer, giving the stack bridge, then system-error, then backoff.
            service = GenerateInterveningEntitlementService(service,
                checkEntitlementIntervener: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(service.CheckEntitlement),
                getUrlIntervener: ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>(service.GetUrl)
             );

            // Outermost layer when a provider is given, and its delegates call into the backoff
            // layer.
            if (geolocationProvider != null)
                service = GenerateInterveningEntitlementService(service,
                    checkEntitlementIntervener: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult, BTAHttpResponseCheckEntitlement>(geolocationProvider, service.CheckEntitlement),
                    getUrlIntervener: ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetUrlRequestParameters, GetUrlResult, BTAHttpResponseGetUrl>(geolocationProvider, service.GetUrl)
                 );

            // The bridge ends up wrapped by two intervening layers when every optional argument is
            // null, and by eight when all six optional layers are added.
            return service;
        }

        /// <summary>
        /// Method that takes a service and, depending on the errorhandler present, return a different service with flow intervention logic added. 
        /// </summary>
        private static IEntitlementService GenerateInterveningEntitlementService(IEntitlementService service, IInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult> checkEntitlementIntervener, IInterventionHandler<GetUrlRequestParameters, GetUrlResult> getUrlIntervener)
        {
            // Wraps the given service with one handler per operation, and each call in
            // CreateService passes both handlers. The cast lets the result be assigned back to the
            // interface-typed variable.
            return (IEntitlementService)(new InterveningEntitlementService(service, checkEntitlementIntervener, getUrlIntervener));
        }
    }
}
