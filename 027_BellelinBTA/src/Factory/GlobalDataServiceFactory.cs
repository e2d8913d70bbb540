/*
 * Builds global data services: the concrete service from an HTTP client provider and a base URI
 * provider, and a decorated IGlobalDataService that stacks optional intervention layers around it.
 * CreateInterveningGlobalDataService starts from a BridgingGlobalDataService. For each non-null
 * option it wraps the current object in a new InterveningGlobalDataService through
 * GenerateInterveningGlobalDataService, so the layers nest in the order the if blocks appear.
 * Handlers that need the service itself are given method groups on the object as it stood before
 * their own layer was added. The exponential backoff layer is added on every call, and each other
 * layer depends on its argument being non-null.
 */
using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Model;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// The Create*InterventionHandler helpers used below are inherited from BaseServiceFactory;
    /// this class chooses which layers to stack and in what order.
    /// </summary>
    public class GlobalDataServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Returns the bare service with no intervention layers; pass the result to
        /// CreateInterveningGlobalDataService to add them.
        /// </summary>
        public static GlobalDataService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new GlobalDataService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Creates an instance of GlobalDataService from an already instance of HttpClient and a URI
        /// </summary>
        public static GlobalDataService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            // Wraps the given client and URI in ValueProvider instances, so both overloads end in
            // the same provider-based constructor call.
            return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

        /// <summary>
        /// Every optional argument defaults to null, and a null argument skips its layer. With no
        /// options, the result is the backoff layer around the bridge. With, say, only authCommand
        /// and geolocationProvider set, the returned object is geolocation around backoff around
        /// unauthenticated-response around bridge, because each later block wraps the object built
        /// by the earlier ones.
        /// </summary>
        public static IGlobalDataService CreateInterveningGlobalDataService(
            GlobalDataService globalDataService,
            IValueProvider<bool> filterNonDashValueProvider = null, IValueProvider<bool> filterAdultValueProvider = null, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null, ICommand<Model.Error> authCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // The bridge adapts the concrete GlobalDataService to IGlobalDataService and is the
            // innermost object that every layer below ends up wrapping.
            IGlobalDataService igds = new BridgingGlobalDataService(globalDataService);

            // Content filtering sets handlers for categories, channels and details only; the
            // global data and server list slots get null here and in the adult filter block.
            if (filterNonDashValueProvider != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateNonDashInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(filterNonDashValueProvider),
                    getChannelsInterventionHandler: CreateNonDashInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(filterNonDashValueProvider),
                    getDetailsInterventionHandler: CreateNonDashInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(filterNonDashValueProvider),
                    getGlobalDataInterventionHandler: null, getServerListInterventionHandler: null);
            }

            // When both filter providers are given, the adult content layer wraps the non-DASH
            // layer, using the same three-operation shape.
            if (filterAdultValueProvider != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateAdultContentInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(filterAdultValueProvider),
                    getChannelsInterventionHandler: CreateAdultContentInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(filterAdultValueProvider),
                    getDetailsInterventionHandler: CreateAdultContentInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(filterAdultValueProvider),
                    getGlobalDataInterventionHandler: null, getServerListInterventionHandler: null);
            }
            // This provider is typed as Bellelin.Core.Providers.IValueProvider<Task>, not the
            // TaskBased IValueProvider used by the other provider parameters. From here on, every
            // layer sets a handler for all five operations.
            if (drmClientUpdateTaskProvider != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateDrmRegistrationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(drmClientUpdateTaskProvider),
                    getChannelsInterventionHandler: CreateDrmRegistrationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(drmClientUpdateTaskProvider),
                    getDetailsInterventionHandler: CreateDrmRegistrationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(drmClientUpdateTaskProvider),
                    getGlobalDataInterventionHandler: CreateDrmRegistrationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult>(drmClientUpdateTaskProvider),
                    getServerListInterventionHandler: CreateDrmRegistrationInterventionHandler<GetServerListRequestParameters, GetServerListResult>(drmClientUpdateTaskProvider));
            }
            // Device update handlers take only the command, with no method of the service passed
            // in.
            if (updateDeviceCommand != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateUpdateDeviceInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult>(updateDeviceCommand),
                    getChannelsInterventionHandler: CreateUpdateDeviceInterventionHandler<GetChannelsRequestParameters, GetChannelsResult>(updateDeviceCommand),
                    getDetailsInterventionHandler: CreateUpdateDeviceInterventionHandler<GetDetailsRequestParameters, GetDetailsResult>(updateDeviceCommand),
                    getGlobalDataInterventionHandler: CreateUpdateDeviceInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult>(updateDeviceCommand),
                    getServerListInterventionHandler: CreateUpdateDeviceInterventionHandler<GetServerListRequestParameters, GetServerListResult>(updateDeviceCommand));
            }
            // Each handler also gets a method group such as igds.GetCategories, which is evaluated
            // before igds is reassigned. It is therefore bound to the service built so far and not
            // to the new layer. The third type argument names the matching BTA HTTP response type.
            if (stbRegistrationCommand != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateSTBRegistrationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(stbRegistrationCommand, igds.GetCategories),
                    getChannelsInterventionHandler: CreateSTBRegistrationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(stbRegistrationCommand, igds.GetChannels),
                    getDetailsInterventionHandler: CreateSTBRegistrationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(stbRegistrationCommand, igds.GetDetails),
                    getGlobalDataInterventionHandler: CreateSTBRegistrationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(stbRegistrationCommand, igds.GetGlobalData),
                    getServerListInterventionHandler: CreateSTBRegistrationInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(stbRegistrationCommand, igds.GetServerList));
            }

            // Uses the same binding as the STB block, but the argument order is reversed: the
            // inner service method comes first and authCommand, an ICommand<Model.Error>, second.
            if (authCommand != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(igds.GetCategories, authCommand),
                    getChannelsInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(igds.GetChannels, authCommand),
                    getDetailsInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(igds.GetDetails, authCommand),
                    getGlobalDataInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(igds.GetGlobalData, authCommand),
                    getServerListInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(igds.GetServerList, authCommand));
            }

            // These handlers are bound to the service that already includes the
            // unauthenticated-response layer when authCommand was given.
            if (registerCurrentDeviceCommand != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(igds.GetCategories, registerCurrentDeviceCommand),
                    getChannelsInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(igds.GetChannels, registerCurrentDeviceCommand),
                    getDetailsInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(igds.GetDetails, registerCurrentDeviceCommand),
                    getGlobalDataInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(igds.GetGlobalData, registerCurrentDeviceCommand),
                    getServerListInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(igds.GetServerList, registerCurrentDeviceCommand));
            }

            // This layer is added unconditionally, so every returned service has it. It sits
            // outside all the command-based layers above and receives their combined service's
            // methods.
            igds = GenerateInterveningGlobalDataService(igds,
                getCategoriesInterventionHandler: CreateExponentialBackoffInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(igds.GetCategories),
                getChannelsInterventionHandler: CreateExponentialBackoffInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(igds.GetChannels),
                getDetailsInterventionHandler: CreateExponentialBackoffInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(igds.GetDetails),
                getGlobalDataInterventionHandler: CreateExponentialBackoffInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(igds.GetGlobalData),
                getServerListInterventionHandler: CreateExponentialBackoffInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(igds.GetServerList));

            // This is the last wrap, so when a geolocation provider is given it becomes the
            // outermost layer and the object callers reach first. Its handlers are bound to the
            // backoff layer.
            if (geolocationProvider != null)
            {
                igds = GenerateInterveningGlobalDataService(igds,
                    getCategoriesInterventionHandler: CreateGeoLocationInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult, BTAHttpResponseGetCategories>(geolocationProvider, igds.GetCategories),
                    getChannelsInterventionHandler: CreateGeoLocationInterventionHandler<GetChannelsRequestParameters, GetChannelsResult, BTAHttpResponseGetChannels_v410>(geolocationProvider, igds.GetChannels),
                    getDetailsInterventionHandler: CreateGeoLocationInterventionHandler<GetDetailsRequestParameters, GetDetailsResult, BTAHttpResponseGetDetails>(geolocationProvider, igds.GetDetails),
                    getGlobalDataInterventionHandler: CreateGeoLocationInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult, BTAHttpResponseGetGlobalData>(geolocationProvider, igds.GetGlobalData),
                    getServerListInterventionHandler: CreateGeoLocationInterventionHandler<GetServerListRequestParameters, GetServerListResult, BTAHttpResponseGetServerList>(geolocationProvider, igds.GetServerList));
            }

            // Returns the outermost layer typed as the interface, so callers see the same shape
            // however many layers were stacked.
            return igds;
        }

        /// <summary>
        /// Creates one layer around service with one handler slot per operation; it is protected so
        /// derived factories can stack their own layers.
        /// </summary>
        protected static IGlobalDataService GenerateInterveningGlobalDataService(IGlobalDataService service,
                IInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult> getCategoriesInterventionHandler,
                IInterventionHandler<GetChannelsRequestParameters, GetChannelsResult> getChannelsInterventionHandler,
                IInterventionHandler<GetDetailsRequestParameters, GetDetailsResult> getDetailsInterventionHandler,
                IInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult> getGlobalDataInterventionHandler,
                IInterventionHandler<GetServerListRequestParameters, GetServerListResult> getServerListInterventionHandler)
        {
            // The constructor takes the server list handler first, unlike this method's parameter
            // order, so this mapping must be kept in step if either signature changes.
            return new InterveningGlobalDataService(service, getServerListInterventionHandler, getCategoriesInterventionHandler, getChannelsInterventionHandler,
                getDetailsInterventionHandler, getGlobalDataInterventionHandler);
        }
    }
}
