/*
 * Builds a credits service and, when asked, a stack of wrappers around it. Each wrapper pairs the
 * service beneath it with one intervention handler for GetCredits. CreateService returns the plain
 * CreditsService. CreateInterveningCreditsService adapts that instance through
 * BridgingCreditsService and then wraps it once for each dependency supplied, and it always adds
 * the backoff wrapper. Each handler gets `service.GetCredits` as read before `service` is
 * reassigned, so its delegate points at the chain beneath its own wrapper.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;
using ICreditsService = Bellelin.BTA.Bridge.Services.TaskBased.ICreditsService;

namespace Bellelin.BTA.Factory
{
    public class CreditsServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Hands both providers unchanged to the CreditsService constructor; nothing is read from
        /// them here.
        /// </summary>
        public static CreditsService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new CreditsService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Wraps a fixed client and base URI in ValueProvider instances so the provider-based
        /// overload can build the service.
        /// </summary>
        public static CreditsService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

        /// <summary>
        /// Each optional argument left null skips its layer. With all of them null, the result is
        /// the bridge wrapped only by the backoff layer, two layers deep.
        /// </summary>
        public static ICreditsService CreateInterveningCreditsService(
            CreditsService creditService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            ICommand<Error> authCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // The bridge is the innermost layer, and each later wrapper encloses the one built
            // before it.
            ICreditsService service = new BridgingCreditsService(creditService);
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningCreditsService(
                    service,
                    CreateDrmRegistrationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult>(
                        drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningCreditsService(
                    service,
                    CreateUpdateDeviceInterventionHandler<GetCreditsRequestParameters, GetCreditsResult>(updateDeviceCommand));
            }

            if (stbRegistrationCommand != null)
            {
                // `service.GetCredits` is evaluated before `service` is reassigned, so this
                // handler is bound to the chain built so far and not to the wrapper it sits in.
                service = GenerateInterveningCreditsService(
                    service,
                    CreateSTBRegistrationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(stbRegistrationCommand, service.GetCredits));
            }

            if (authCommand != null)
            {
                service = GenerateInterveningCreditsService(
                    service,
                    CreateUnauthenticatedResponseInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(service.GetCredits, authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningCreditsService(
                    service,
                    CreateUnregisteredDeviceResponseInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(
                        service.GetCredits, registerCurrentDeviceCommand));
            }

            // Added whatever the arguments are, so it sits above the DRM, update, STB, auth and
            // unregistered-device layers and below the geolocation layer.
            service = GenerateInterveningCreditsService(
                service,
                CreateExponentialBackoffInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(service.GetCredits));

            if (geolocationProvider != null)
            {
                // When present, the geolocation wrapper is built last and so is the outermost
                // layer returned.
                service = GenerateInterveningCreditsService(
                    service,
                    CreateGeoLocationInterventionHandler<GetCreditsRequestParameters, GetCreditsResult, BTAHttpResponseGetCredits>(
                        geolocationProvider, service.GetCredits));
            }

            return service;
        }

        /// <summary>
        /// Builds every credits layer above, so all of them share the InterveningCreditsService
        /// type.
        /// </summary>
        protected static ICreditsService GenerateInterveningCreditsService(
            ICreditsService service,
            IInterventionHandler<GetCreditsRequestParameters, GetCreditsResult> getCreditsInterventionHandler)
        {
            return new InterveningCreditsService(
                service,
                getCreditsInterventionHandler);
        }
    }
}
