/*
 * Builds last searches services: the concrete service from an HTTP client provider and a base URI
 * provider, and an ILastSearchesService that stacks optional intervention layers around a
 * BridgingLastSearchesService. One InterveningLastSearchesService is added per non-null option.
 * The layers follow the same order as in the global data factory, without the content filters. The
 * exponential backoff layer is always added, and the geolocation layer is outermost when present.
 */
using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Model;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    public class LastSearchesServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Returns the bare service without intervention layers;
        /// CreateInterveningLastSearchesService adds them.
        /// </summary>
        public static LastSearchesService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new LastSearchesService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Creates an instance of LastSearchesService from an already instance of HttpClient and a URI
        /// </summary>
        public static LastSearchesService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            // Wraps the given client and URI in ValueProvider objects and defers to the provider
            // overload.
            return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

        /// <summary>
        /// All options default to null. With none given, the result is the backoff layer around the
        /// bridge. Each block wraps the service built by the blocks before it, so later blocks are
        /// further out.
        /// </summary>
        public static ILastSearchesService CreateInterveningLastSearchesService(
            LastSearchesService lastSearchesService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null, ICommand<Model.Error> authCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // The bridge adapts the concrete LastSearchesService to ILastSearchesService and stays
            // innermost.
            ILastSearchesService service = new BridgingLastSearchesService(lastSearchesService);
            // The DRM provider uses Bellelin.Core.Providers.IValueProvider<Task>, unlike the
            // TaskBased provider type of geolocationProvider.
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateDrmRegistrationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateUpdateDeviceInterventionHandler<LastSearchesRequestParameters, LastSearchesResult>(updateDeviceCommand));
            }

            // service.GetLastSearches is evaluated before service is reassigned. As a result, the
            // STB, auth, register, backoff and geolocation handlers each hold the method of the
            // layer beneath them, not their own.
            if (stbRegistrationCommand != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateSTBRegistrationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(stbRegistrationCommand, service.GetLastSearches));
            }

            if (authCommand != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(service.GetLastSearches, authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(service.GetLastSearches, registerCurrentDeviceCommand));
            }

            // This layer is added unconditionally, so every returned service includes it, directly
            // beneath the geolocation wrapper when one is added.
            service = GenerateInterveninLastSearchesService(service,
                getLastSearchesInterventionHandler: CreateExponentialBackoffInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(service.GetLastSearches));

            if (geolocationProvider != null)
            {
                service = GenerateInterveninLastSearchesService(service,
                    getLastSearchesInterventionHandler: CreateGeoLocationInterventionHandler<LastSearchesRequestParameters, LastSearchesResult, BTAHttpResponseLastSearches>(geolocationProvider, service.GetLastSearches));
            }

            // Returns the outermost layer as the interface.
            return service;
        }

        protected static ILastSearchesService GenerateInterveninLastSearchesService(ILastSearchesService service,
                IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> getLastSearchesInterventionHandler)
        {
            // Each call yields a layer with a single handler, since this service has one operation
            // to intercept.
            return new InterveningLastSearchesService(service, getLastSearchesInterventionHandler);
        }
    }
}
