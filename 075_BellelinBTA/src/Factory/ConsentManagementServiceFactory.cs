/*
 * Builds a consent-management service by stacking intervention layers over an HTTP-backed base
 * service, in the same order and under the same optional-argument rules as the stream-checking
 * factory, but for the two operations GetConsents and SetConsent. The base service is bridged to
 * the interface. Each step then passes the service built so far and two handlers to a new
 * intervening service. Unlike that factory, the callbacks handed to the STB, unregistered-device,
 * backoff and geolocation handlers are method groups. They bind to the service as it was when each
 * layer was built, not to the final chain.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Has no fields, so every CreateService call produces a separate chain.
    /// </summary>
    public static class ConsentManagementServiceFactory
    {                    
        /// <summary>
        /// The parameter list matches the stream-checking factory. A null optional argument omits
        /// its layer entirely.
        /// </summary>
        public static IConsentManagementService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,            
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)

        {          
            var service = new ConsentManagementService(
                httpClient,
                baseUriProvider,
                SDK.Factory.BtaRequestFactory);

            // Later steps reassign this interface-typed variable, so it always holds the most
            // recently added layer.
            IConsentManagementService interveningService = new BridgingConsentManagementService(service);

            // Always added, as the innermost layer directly above the bridge, with one handler per
            // operation.
            interveningService = interveningService.GenerateInterveningConsentManagementService(

                ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(),
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>()
                );

            // One account handler delegate is shared by both operations.
            if (missingOrInactiveAccountHandler != null)
            {
                interveningService =
                interveningService.GenerateInterveningConsentManagementService(
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(missingOrInactiveAccountHandler),
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(missingOrInactiveAccountHandler));
            }

            // These handlers take no HTTP response type argument, matching the update-device layer
            // below.
            if (drmClientUpdateTaskProvider != null)
            {                
                interveningService =
                    interveningService.GenerateInterveningConsentManagementService(
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult>(drmClientUpdateTaskProvider),
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<SetConsentRequestParameters, SetConsentResult>(drmClientUpdateTaskProvider)
                        );
            }

            if (updateDeviceCommand != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConsentManagementService(
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetConsentsRequestParameters, GetConsentsResult>(updateDeviceCommand),
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<SetConsentRequestParameters, SetConsentResult>(updateDeviceCommand)
                        );
            }

            // interveningService.GetConsents is a method group. It creates a delegate bound to the
            // object the variable holds right now, which is the chain up to the update-device
            // layer. Calls made through it therefore bypass this STB layer and every layer added
            // afterwards.
            if (stbRegistrationCommand != null)
            {                
                interveningService =
                    interveningService.GenerateInterveningConsentManagementService(
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(stbRegistrationCommand,
                                                                                                                                                                        interveningService.GetConsents),
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(stbRegistrationCommand,
                                                                                                                                                                        interveningService.SetConsent)
                    );
            }

            // These delegates are bound when this line runs, so they reach the chain including the
            // STB layer but not this layer, the backoff layer or the geolocation layer.
            if (registerCurrentDeviceCommand != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConsentManagementService(
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(interveningService.GetConsents, registerCurrentDeviceCommand),
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(interveningService.SetConsent, registerCurrentDeviceCommand)
                    );
            }
            
            // Always added. Its delegates reach every layer beneath it but not backoff itself or
            // geolocation. Example with all arguments given: a call issued through the GetConsents
            // delegate enters at the unregistered-device layer.
            interveningService =
                    interveningService.GenerateInterveningConsentManagementService(
                        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(interveningService.GetConsents),
                        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(interveningService.SetConsent)
                    );

            // Added last, so it becomes outermost when a provider is supplied. Its delegates reach
            // the chain that starts at the backoff layer.
            if (geolocationProvider != null)
            {                
                interveningService =
                interveningService.GenerateInterveningConsentManagementService(
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(geolocationProvider, interveningService.GetConsents),
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(geolocationProvider, interveningService.SetConsent)
                    );
            }

            // Callers receive only the outermost layer, typed as the interface.
            return interveningService;
        }

        /// <summary>
        /// Wraps the current service with exactly two handlers, one for GetConsents and one for
        /// SetConsent. It is private and an extension method, so only CreateService chains through
        /// it.
        /// </summary>
        private static IConsentManagementService GenerateInterveningConsentManagementService(
            this IConsentManagementService service,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetConsentsRequestParameters, GetConsentsResult> getConsentsInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<SetConsentRequestParameters, SetConsentResult> setConsentInterventionHandler)
        {
            return new InterveningConscentManagementService(service, getConsentsInterventionHandler, setConsentInterventionHandler);
        }
    }
}
