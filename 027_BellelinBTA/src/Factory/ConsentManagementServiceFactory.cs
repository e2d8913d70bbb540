/*
 * Creates the consent management service, either directly over an HTTP client and base address or
 * wrapped in a stack of decorators. Its layering follows the same pattern as the concurrent stream
 * checking factory, applied to two operations, get consents and set consent. A bridging adapter
 * sits innermost, then optional DRM, update-device, STB, auth and device-registration layers, then
 * an always-present backoff layer and an optional geolocation layer. Handlers that re-invoke an
 * operation are bound to the layer built just before them.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Static factory over BaseServiceFactory's handler builders; it keeps no state.
    /// </summary>
    public class ConsentManagementServiceFactory: BaseServiceFactory
    {
        /// <summary>
        /// The providers are handed to the service unread, so their values are resolved later, when
        /// the service uses them.
        /// </summary>
        public static ConsentManagementService CreateService(IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new ConsentManagementService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Wraps the fixed client and base address in ValueProvider instances so that both
        /// overloads end at the same constructor.
        /// </summary>
        public static ConsentManagementService CreateService(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, Uri baseUri)
        {
            return CreateService(new ValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

    /// <summary>
    /// A null optional argument skips its layer, and backoff is the only layer always present. The
    /// order of the blocks below sets the nesting, with the last wrapper added being the outermost
    /// object returned.
    /// </summary>
    public static IConsentManagementService CreateInterveningConsentManagementService(
            ConsentManagementService consentManagementService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand stbRegistrationCommand = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<Model.Error> authCommand = null,
            IValueProvider<Model.Geolocation> geolocationProvider = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand updateDeviceCommand = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<bool> registerCurrentDeviceCommand = null)
        {

            // The innermost layer adapts the concrete service to the interface that each decorator
            // wraps.
            IConsentManagementService service = new BridgingConsentManagementService(consentManagementService);

            // DRM and update-device handlers are built from the provider or command alone, with no
            // reference to the service's methods.
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult>(drmClientUpdateTaskProvider),
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<SetConsentRequestParameters, SetConsentResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<GetConsentsRequestParameters, GetConsentsResult>(updateDeviceCommand),
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<SetConsentRequestParameters, SetConsentResult>(updateDeviceCommand));
            }

            // service.GetConsents and service.SetConsent are read before service is reassigned, so
            // these handlers are bound to the layer beneath the new wrapper.
            if (stbRegistrationCommand != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(stbRegistrationCommand, service.GetConsents),
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(stbRegistrationCommand, service.SetConsent));
            }

            if (authCommand != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(service.GetConsents, authCommand),
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(service.SetConsent, authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(service.GetConsents, registerCurrentDeviceCommand),
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(service.SetConsent, registerCurrentDeviceCommand));
            }

            // The backoff layer is added regardless of arguments and wraps all the optional layers
            // above it except geolocation.
            service = GenerateInterveningConsentManagementService(
                service,
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(service.GetConsents),
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(service.SetConsent)
                    );

            // When a geolocation provider is given, this becomes the outermost layer, bound to the
            // backoff layer's methods.
            if (geolocationProvider != null)
            {
                service = GenerateInterveningConsentManagementService(
                    service,
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<GetConsentsRequestParameters, GetConsentsResult, BTAHttpResponseGetConsents>(geolocationProvider, service.GetConsents),
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<SetConsentRequestParameters, SetConsentResult, BTAHttpResponseSetConsent>(geolocationProvider, service.SetConsent));
            }

            return service;
        }

        /// <summary>
        /// Builds one decorator layer from the current service and a handler for each of the two
        /// operations, get first and set second.
        /// </summary>
        protected static IConsentManagementService GenerateInterveningConsentManagementService(
            IConsentManagementService service,
            IInterventionHandler<Services.TaskBased.GetConsentsRequestParameters, GetConsentsResult> getConsentsInterventionHandler,
            IInterventionHandler<Services.TaskBased.SetConsentRequestParameters, SetConsentResult> setConsentInterventionHandler)
        {
            return new InterveningConscentManagementService(service, getConsentsInterventionHandler, setConsentInterventionHandler);
        }
    }
}
