/*
 * Builds rental service objects in two ways: as a plain HTTP-backed RentalService from a client
 * and base URI, or as a layered IRentalService that wraps one in a chain of intervening services.
 * The chain starts with a BridgingRentalService around the given RentalService. Each non-null
 * optional argument then adds one InterveningRentalService layer around everything built so far,
 * in a fixed order, and the exponential backoff layer is added in every case. Layers that are
 * given a service method receive it bound to the chain as it stood before their own layer. The
 * last layer built is the object returned.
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
    public class RentalServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Passes the providers straight to the constructor. The concrete RentalService it returns
        /// is the type CreateInterveningRentalService takes as its innermost service.
        /// </summary>
        public static RentalService CreateService(IValueProvider<IHttpClient> httpClientProvider,
                                                  IValueProvider<System.Uri> baseUriProvider)
        {
            return new RentalService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// An overload for a fixed client and URI. Each value is wrapped in a ValueProvider and
        /// handed to the provider-based overload, so both overloads build the service the same way.
        /// </summary>
        public static RentalService CreateService(IHttpClient httpClient, System.Uri baseUri)
        {
            return CreateService(new ValueProvider<IHttpClient>(httpClient),
                                 new ValueProvider<System.Uri>(baseUri));
        }

        /// <summary>
        /// Every optional argument defaults to null, and a null argument skips its layer entirely.
        /// With all of them null, the result is the bridge wrapped only in the backoff layer.
        /// Layers are stacked in the order of the if blocks below, not the parameter order:
        /// updateDeviceCommand is the seventh parameter, but its layer comes right after DRM.
        /// drmClientUpdateTaskProvider uses the IValueProvider from Core.Providers, not the
        /// TaskBased one used by the other providers.
        /// </summary>
        public static IRentalService CreateInterveningRentalService(RentalService rentalService,
                                                                     IValueProvider<bool> filterNonDashValueProvider = null,
                                                                     IValueProvider<bool> filterAdultValueProvider = null,
                                                                     Core.Providers.IValueProvider<System.Threading.Tasks.Task> drmClientUpdateTaskProvider = null,
                                                                     Core.CommandPattern.TaskBased.ICommand stbRegistrationCommand = null,
                                                                     Core.CommandPattern.TaskBased.ICommand<BTA.Model.Error> authCommand = null,
                                                                     IValueProvider<BTA.Model.Geolocation> geolocationProvider = null,
                                                                     Core.CommandPattern.TaskBased.ICommand updateDeviceCommand = null,
                                                                     Core.CommandPattern.TaskBased.ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // Adapts the concrete RentalService to IRentalService so it can sit at the bottom of
            // the chain. Every later layer wraps this object directly or through other layers.
            IRentalService interveningRentalService = new BridgingRentalService(rentalService);

            if (filterNonDashValueProvider != null)
            {
                // Only the rented-items call gets a non-dash handler in this layer; the rental and
                // history slots receive null.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateNonDashInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult>(filterNonDashValueProvider),
                                                                            null,
                                                                            null);
            }

            if (filterAdultValueProvider != null)
            {
                // Same shape as the non-dash layer: the adult-content handler is built for
                // GetRentedItems only, with null for the other two calls. When both flags are
                // supplied, this layer wraps the non-dash one.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateAdultContentInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult>(filterAdultValueProvider),
                                                                            null,
                                                                            null);
            }

            if (drmClientUpdateTaskProvider != null)
            {
                // DRM handlers are built for all three calls, and the same task provider instance
                // is shared by all three.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateDrmRegistrationInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult>(drmClientUpdateTaskProvider),
                                                                            CreateDrmRegistrationInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult>(drmClientUpdateTaskProvider),
                                                                            CreateDrmRegistrationInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                // One update-device command instance is shared by the handlers for all three
                // calls, as with the DRM layer above.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateUpdateDeviceInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult>(updateDeviceCommand),
                                                                            CreateUpdateDeviceInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult>(updateDeviceCommand),
                                                                            CreateUpdateDeviceInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult>(updateDeviceCommand));
            }

            if (stbRegistrationCommand != null)
            {
                // Method groups such as interveningRentalService.GetRentedItems become delegates
                // while the arguments are evaluated, before the variable is reassigned. Each
                // delegate is therefore bound to the chain built so far: the bridge plus any
                // filter, DRM and update-device layers. A call made through such a delegate does
                // not pass through this STB layer or any layer added after it.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateSTBRegistrationInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult, Services.BTAHttpResponseGetRentedItems>(stbRegistrationCommand,
                                                                                                                                                                                                                            interveningRentalService.GetRentedItems),
                                                                            CreateSTBRegistrationInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult, Services.BTAHttpResponseItemRental>(stbRegistrationCommand,
                                                                                                                                                                                                                interveningRentalService.ItemRental),
                                                                            CreateSTBRegistrationInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult, Services.BTAHttpResponseGetRentalHistory>(stbRegistrationCommand,
                                                                                                                                                                                                                                interveningRentalService.GetRentalHistory));
            }

            if (authCommand != null)
            {
                // As in the STB layer, these delegates are bound to the chain beneath this layer,
                // which includes the STB layer when stbRegistrationCommand was supplied. This
                // builder takes the delegate first and the command second, the reverse of the STB
                // builder's argument order.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateUnauthenticatedResponseInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult, Services.BTAHttpResponseGetRentedItems>(interveningRentalService.GetRentedItems,
                                                                                                                                                                                                                                  authCommand),
                                                                            CreateUnauthenticatedResponseInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult, Services.BTAHttpResponseItemRental>(interveningRentalService.ItemRental,
                                                                                                                                                                                                                      authCommand),
                                                                            CreateUnauthenticatedResponseInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult, Services.BTAHttpResponseGetRentalHistory>(interveningRentalService.GetRentalHistory,
                                                                                                                                                                                                                                      authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                // These delegates are bound to a chain that includes the authentication layer when
                // authCommand was given. The command here is an ICommand<bool>, unlike the untyped
                // STB and update-device commands.
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateUnregisteredDeviceResponseInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult, Services.BTAHttpResponseGetRentedItems>(interveningRentalService.GetRentedItems,
                                                                                                                                                                                                                                                           registerCurrentDeviceCommand),
                                                                            CreateUnregisteredDeviceResponseInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult, Services.BTAHttpResponseItemRental>(interveningRentalService.ItemRental,
                                                                                                                                                                                                                               registerCurrentDeviceCommand),
                                                                            CreateUnregisteredDeviceResponseInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult, Services.BTAHttpResponseGetRentalHistory>(interveningRentalService.GetRentalHistory,
                                                                                                                                                                                                                                               registerCurrentDeviceCommand));
            }

            // Added unconditionally, so every returned chain has a backoff layer. Its delegates
            // are bound to the chain including any auth, STB and device-registration layers added
            // above, so a call made through them passes through those layers again.
            interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                        CreateExponentialBackoffInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult, Services.BTAHttpResponseGetRentedItems>(interveningRentalService.GetRentedItems),
                                                                        CreateExponentialBackoffInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult, Services.BTAHttpResponseItemRental>(interveningRentalService.ItemRental),
                                                                        CreateExponentialBackoffInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult, Services.BTAHttpResponseGetRentalHistory>(interveningRentalService.GetRentalHistory));

            // When a provider is given, geolocation is the last layer built. It therefore wraps
            // all others, and its delegates call down into the backoff layer.
            if (geolocationProvider != null)
            {
                interveningRentalService = GenerateInterveningRentalService(interveningRentalService,
                                                                            CreateGeoLocationInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult, Services.BTAHttpResponseGetRentedItems>(geolocationProvider,
                                                                                                                                                                                                       interveningRentalService.GetRentedItems),
                                                                            CreateGeoLocationInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult, Services.BTAHttpResponseItemRental>(geolocationProvider,
                                                                                                                                                                                                           interveningRentalService.ItemRental),
                                                                            CreateGeoLocationInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult, Services.BTAHttpResponseGetRentalHistory>(geolocationProvider,
                                                                                                                                                                                                                                interveningRentalService.GetRentalHistory));
            }

            // The returned reference is the outermost layer; the original RentalService sits only
            // beneath the bridge at the bottom.
            return interveningRentalService;
        }

        /// <summary>
        /// Wraps exactly one layer around service. Handlers arrive in rented-items, rental, history
        /// order, but the InterveningRentalService constructor takes them as history, rented items,
        /// rental. The argument list below is reordered to match, so keep it in step with the
        /// constructor if either changes.
        /// </summary>
        protected static IRentalService GenerateInterveningRentalService(IRentalService service,
                                                                         Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Services.GetRentedItemsRequestParameters, GetRentedItemsResult> getRentedItemsInterventionHandler,
                                                                         Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Services.ItemRentalRequestParameters, ItemRentalResult> itemRentalInterventionHandler,
                                                                         Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<Services.GetRentalHistoryRequestParameters, GetRentalHistoryResult> getRentalHistoryInterventionHandler)
        {
            // The given service becomes the inner service of the new layer. Null handlers from the
            // filter layers are passed on as they are.
            return new InterveningRentalService(service,
                                                getRentalHistoryInterventionHandler,
                                                getRentedItemsInterventionHandler,
                                                itemRentalInterventionHandler);
        }
    }
}
