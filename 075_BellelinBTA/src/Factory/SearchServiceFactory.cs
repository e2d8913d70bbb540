/*
 * Builds a search service the same way: a base HTTP-backed SearchService is bridged to
 * ISearchService and then wrapped in successive InterveningSearchService layers. Each layer holds
 * one handler for DoSearch and one for Search. The system-error and exponential-backoff layers are
 * always added, and the rest only when their argument is non-null. Each new layer wraps the
 * previous value of the local variable, so the error-report layer ends innermost and the
 * geolocation layer, when present, is returned. Some layers also receive delegates bound to the
 * chain built before them, and there is no non-dash filter here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// <para>Object used for the creation of the search service wrapped with functionalities</para>
    /// </summary>
    public static class SearchServiceFactory
    {
        #region Factory methods

        #region CreateService

        /// <summary>
        /// <para>Creates the instance of the ISearchService</para>
        /// </summary>
        public static ISearchService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            IValueProvider<bool> filterAdultValueProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The base SearchService is built from the client, the base URI provider and the
            // shared BtaRequestFactory. BridgingSearchService then wraps it so it can be held as
            // ISearchService, the type every later layer takes and returns.
            ISearchService searchService = new BridgingSearchService(new Bellelin.BTA.Services.TaskBased.SearchService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));


            #region Error report

            // This layer is always added, and added first, so it wraps the bridged service
            // directly. Its two handlers are typed with each operation's request parameters,
            // result and BTA HTTP response type.
            searchService =
                GenerateInterveningSearchService(searchService,
                                                      ServiceInterventionUtility
                                                          .CreateSystemErrorInterventionHandler
                                                          <DoSearchRequestParameters, DoSearchResult,
                                                              BTAHttpResponseDoSearch>(),
                                                      ServiceInterventionUtility
                                                          .CreateSystemErrorInterventionHandler
                                                          <SearchRequestParameters, SearchResult,
                                                              BTAHttpResponseSearch>());

            #endregion Error report

            #region Adult Filtering

            // The rental factory's adult layer handles only one operation; this one builds a
            // handler for both DoSearch and Search from the same provider.
            if (filterAdultValueProvider != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateAdultContentInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult>(
                                                                  filterAdultValueProvider),
                                                          ServiceInterventionUtility
                                                              .CreateAdultContentInterventionHandler
                                                              <SearchRequestParameters, SearchResult>(
                                                                  filterAdultValueProvider));

            #endregion Adult Filtering

            #region MissingOrInactiveAccount

            // One account callback, which takes an optional cancellation token and returns a Task,
            // is shared by both handlers of this layer.
            if (missingOrInactiveAccountHandler != null)
            {
                searchService = GenerateInterveningSearchService(searchService,
                                                                 ServiceInterventionUtility
                                                                     .
                                                                     CreateMissingOrInactiveAccountReponseInterventionHandler
                                                                     <DoSearchRequestParameters,
                                                                         DoSearchResult,
                                                                         BTAHttpResponseDoSearch>(
                                                                         missingOrInactiveAccountHandler),
                                                                 ServiceInterventionUtility
                                                                     .
                                                                     CreateMissingOrInactiveAccountReponseInterventionHandler
                                                                     <SearchRequestParameters,
                                                                         SearchResult,
                                                                         BTAHttpResponseSearch>(
                                                                         missingOrInactiveAccountHandler));
                ;
            }

            #endregion MissingOrInactiveAccount

            #region DRM Registration

            // The provider type is the fully qualified
            // Bellelin.Core.Providers.IValueProvider<Task>, not the TaskBased IValueProvider
            // imported above. Both handlers get the same instance and are typed without a response
            // type.
            if (drmClientUpdateTaskProvider != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateDrmRegistrationInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult>(
                                                                  drmClientUpdateTaskProvider),
                                                          ServiceInterventionUtility
                                                              .CreateDrmRegistrationInterventionHandler
                                                              <SearchRequestParameters, SearchResult>(
                                                                  drmClientUpdateTaskProvider));

            #endregion DRM Registration

            #region Update device entitlement

            // Both handlers share updateDeviceCommand and, like the DRM layer, are typed with
            // request and result only.
            if (updateDeviceCommand != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateUpdateDeviceInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult>(
                                                                  updateDeviceCommand),
                                                          ServiceInterventionUtility
                                                              .CreateUpdateDeviceInterventionHandler
                                                              <SearchRequestParameters, SearchResult>(
                                                                  updateDeviceCommand));

            #endregion Update device entitlement

            #region Stb registration

            // searchService.DoSearch and searchService.Search are evaluated before the assignment,
            // so they are delegates bound to the chain built so far, not to the wrapper this
            // statement creates. Calling them from a handler goes through the layers below this
            // one only.
            if (stbRegistrationCommand != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateSTBRegistrationInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult,
                                                                  BTAHttpResponseDoSearch>(stbRegistrationCommand,
                                                                                           searchService.DoSearch),
                                                          ServiceInterventionUtility
                                                              .CreateSTBRegistrationInterventionHandler
                                                              <SearchRequestParameters, SearchResult,
                                                                  BTAHttpResponseSearch>(stbRegistrationCommand,
                                                                                         searchService.Search));

            #endregion Stb registration

            #region Device registration

            // The same binding rule applies. When the STB layer was added just above, these
            // delegates include it. The operation delegate comes before the command here, the
            // reverse of the STB factory's argument order.
            if (registerCurrentDeviceCommand != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateUnregisteredDeviceResponseInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult,
                                                                  BTAHttpResponseDoSearch>(searchService.DoSearch,
                                                                                           registerCurrentDeviceCommand),
                                                          ServiceInterventionUtility
                                                              .CreateUnregisteredDeviceResponseInterventionHandler
                                                              <SearchRequestParameters, SearchResult,
                                                                  BTAHttpResponseSearch>(searchService.Search,
                                                                                         registerCurrentDeviceCommand));

            #endregion Device registration

            #region Retry

            // This layer is unconditional. Its delegates reach every layer from error report up to
            // device registration, but neither the backoff layer itself nor the geolocation layer
            // above it. Example: with only filterAdultValueProvider given, they are bound to the
            // adult-filter wrapper around the error-report wrapper.
            searchService =
                GenerateInterveningSearchService(searchService,
                                                      ServiceInterventionUtility
                                                          .CreateExponentialBackoffInterventionHandler
                                                          <DoSearchRequestParameters, DoSearchResult,
                                                              BTAHttpResponseDoSearch>(searchService.DoSearch),
                                                      ServiceInterventionUtility
                                                          .CreateExponentialBackoffInterventionHandler
                                                          <SearchRequestParameters, SearchResult,
                                                              BTAHttpResponseSearch>(searchService.Search));

            #endregion Retry

            #region Geolocation

            // When present, this is the outermost layer, and its delegates are bound to a chain
            // that already includes retry. The number of layers over the bridged service ranges
            // from two, with every optional argument null, to nine, with all seven optional
            // arguments given.
            if (geolocationProvider != null)
                searchService =
                    GenerateInterveningSearchService(searchService,
                                                          ServiceInterventionUtility
                                                              .CreateGeoLocationInterventionHandler
                                                              <DoSearchRequestParameters, DoSearchResult,
                                                                  BTAHttpResponseDoSearch>(geolocationProvider,
                                                                                           searchService.DoSearch),
                                                          ServiceInterventionUtility
                                                              .CreateGeoLocationInterventionHandler
                                                              <SearchRequestParameters, SearchResult,
                                                                  BTAHttpResponseSearch>(geolocationProvider,
                                                                                         searchService.Search));

            #endregion Geolocation

            // Returns the outermost wrapper as ISearchService, hiding how many layers were added.
            return searchService;
        }

        /// <summary>
        /// Builds one layer over the given service, taking the DoSearch handler before the Search
        /// handler.
        /// </summary>
        private static ISearchService GenerateInterveningSearchService(ISearchService service, IInterventionHandler<DoSearchRequestParameters, DoSearchResult> doSearchInterventionHandler, IInterventionHandler<SearchRequestParameters, SearchResult> searchInterventionHandler)
        {
            // Unlike the rental helper, the handlers go to the constructor in the same order they
            // arrive here.
            return new InterveningSearchService(service, doSearchInterventionHandler, searchInterventionHandler);
        }

        #endregion CreateService

        #endregion Factory methods
    }
}
