/*
 * Builds search services in two ways: as a plain HTTP-backed SearchService from a client and base
 * URI, or as an ISearchService chain that layers intervention handlers for DoSearch and Search
 * around it. The chain begins with a BridgingSearchService. Each non-null optional argument adds
 * one InterveningSearchService around the chain so far, and the exponential backoff layer is
 * always added. Layers that take DoSearch and Search delegates get them bound to the chain beneath
 * them, and the final layer is returned. The layer order matches the rental factory's, with two
 * calls per layer instead of three.
 */
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// A static factory whose Create*InterventionHandler builders are called unqualified, so they
    /// come from BaseServiceFactory.
    /// </summary>
    public class SearchServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Hands the providers to SearchService as they are. The concrete SearchService returned is
        /// what CreateInterveningSearchService takes as its innermost service.
        /// </summary>
        public static SearchService CreateService(IValueProvider<IHttpClient> httpClientProvider,
                                                  IValueProvider<System.Uri> baseUriProvider)
        {
            return new SearchService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// A fixed client and URI are each wrapped in a ValueProvider and routed through the
        /// provider-based overload.
        /// </summary>
        public static SearchService CreateService(IHttpClient httpClient, System.Uri baseUri)
        {
            return CreateService(new ValueProvider<IHttpClient>(httpClient),
                                 new ValueProvider<System.Uri>(baseUri));
        }

        /// <summary>
        /// Null optional arguments skip their layers, so with none supplied the result is the
        /// bridge under a single backoff layer. The parameter list has the same names, types and
        /// defaults as the rental factory's. Layering follows the order of the if blocks, not the
        /// parameter order.
        /// </summary>
        public static ISearchService CreateInterveningSearchService(SearchService searchService,
                                                                     IValueProvider<bool> filterNonDashValueProvider = null,
                                                                     IValueProvider<bool> filterAdultValueProvider = null,
                                                                     Core.Providers.IValueProvider<System.Threading.Tasks.Task> drmClientUpdateTaskProvider = null,
                                                                     Core.CommandPattern.TaskBased.ICommand stbRegistrationCommand = null,
                                                                     Core.CommandPattern.TaskBased.ICommand<BTA.Model.Error> authCommand = null,
                                                                     IValueProvider<BTA.Model.Geolocation> geolocationProvider = null,
                                                                     Core.CommandPattern.TaskBased.ICommand updateDeviceCommand = null,
                                                                     Core.CommandPattern.TaskBased.ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // Adapts the concrete SearchService to ISearchService as the innermost layer of the
            // chain.
            ISearchService interveningSearchService = new BridgingSearchService(searchService);

            if (filterNonDashValueProvider != null)
            {
                // Unlike the rental chain, the content filters here get handlers for both DoSearch
                // and Search. Each handler is typed by its own request and result types, but both
                // share one value provider.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateNonDashInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult>(filterNonDashValueProvider),
                                                                            CreateNonDashInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult>(filterNonDashValueProvider));
            }

            if (filterAdultValueProvider != null)
            {
                // Adult filtering also covers both calls. When both flags are supplied, this layer
                // wraps the non-dash one.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateAdultContentInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult>(filterAdultValueProvider),
                                                                            CreateAdultContentInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult>(filterAdultValueProvider));
            }

            if (drmClientUpdateTaskProvider != null)
            {
                // The DRM layer and the update-device layer below each share a single provider or
                // command between the handlers for the two calls.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateDrmRegistrationInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult>(drmClientUpdateTaskProvider),
                                                                            CreateDrmRegistrationInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateUpdateDeviceInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult>(updateDeviceCommand),
                                                                            CreateUpdateDeviceInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult>(updateDeviceCommand));
            }

            if (stbRegistrationCommand != null)
            {
                // The DoSearch and Search method groups are converted to delegates before the
                // variable is reassigned, so they stay bound to the chain beneath this STB layer.
                // A call made through them skips this layer and every layer added later.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateSTBRegistrationInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult, Services.TaskBased.BTAHttpResponseDoSearch>(stbRegistrationCommand,
                                                                                                                                                                                                                               interveningSearchService.DoSearch),
                                                                            CreateSTBRegistrationInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult, Services.TaskBased.BTAHttpResponseSearch>(stbRegistrationCommand,
                                                                                                                                                                                                                            interveningSearchService.Search));
            }

            if (authCommand != null)
            {
                // Auth handlers take the delegate first and the command second. Their delegates
                // reach the STB layer when one was added.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateUnauthenticatedResponseInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult, Services.TaskBased.BTAHttpResponseDoSearch>(interveningSearchService.DoSearch,
                                                                                                                                                                                                                                               authCommand),
                                                                            CreateUnauthenticatedResponseInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult, Services.TaskBased.BTAHttpResponseSearch>(interveningSearchService.Search,
                                                                                                                                                                                                                                           authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                // These delegates are bound to a chain that includes the authentication layer if
                // authCommand was given. The command is an ICommand<bool>, unlike the untyped STB
                // command.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateUnregisteredDeviceResponseInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult, Services.TaskBased.BTAHttpResponseDoSearch>(interveningSearchService.DoSearch,
                                                                                                                                                                                                                                                           registerCurrentDeviceCommand),
                                                                            CreateUnregisteredDeviceResponseInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult, Services.TaskBased.BTAHttpResponseSearch>(interveningSearchService.Search,
                                                                                                                                                                                                                                               registerCurrentDeviceCommand));
            }

            // Always added, so every returned chain has backoff. It sits above every conditional
            // layer except geolocation, and its delegates call into all of those lower layers.
            interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                        CreateExponentialBackoffInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult, Services.TaskBased.BTAHttpResponseDoSearch>(interveningSearchService.DoSearch),
                                                                        CreateExponentialBackoffInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult, Services.TaskBased.BTAHttpResponseSearch>(interveningSearchService.Search));

            if (geolocationProvider != null)
            {
                // Geolocation, when present, becomes the outermost layer, and its delegates call
                // into the backoff layer.
                interveningSearchService = GenerateInterveningSearchService(interveningSearchService,
                                                                            CreateGeoLocationInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult, Services.TaskBased.BTAHttpResponseDoSearch>(geolocationProvider,
                                                                                                                                                                                                                               interveningSearchService.DoSearch),
                                                                            CreateGeoLocationInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult, Services.TaskBased.BTAHttpResponseSearch>(geolocationProvider,
                                                                                                                                                                                                                            interveningSearchService.Search));
            }

            // Returns the outermost layer; the bare SearchService sits beneath the bridge at the
            // bottom.
            return interveningSearchService;
        }

        /// <summary>
        /// Wraps exactly one layer around service. Unlike the rental version, the handlers are
        /// passed to the InterveningSearchService constructor in the order they arrive.
        /// </summary>
        protected static ISearchService GenerateInterveningSearchService(ISearchService service,
                                                                         Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Services.TaskBased.DoSearchRequestParameters, Services.TaskBased.DoSearchResult> doSearchInterventionHandler,
                                                                         Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Services.TaskBased.SearchRequestParameters, Services.TaskBased.SearchResult> searchInterventionHandler)
        {
            return new InterveningSearchService(service,
                                                doSearchInterventionHandler,
                                                searchInterventionHandler);
        }
    }
}
