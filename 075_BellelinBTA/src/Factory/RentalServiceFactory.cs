/*
 * Builds a rental service in three steps: it creates a base HTTP-backed rental service, bridges it
 * to IRentalService, and then wraps it in successive InterveningRentalService layers. Each layer
 * holds one intervention handler per operation: rented items, item rental and rental history. The
 * system-error and exponential-backoff layers are always added, and every other layer is added
 * only when its matching argument is non-null. Each assignment wraps the previous value of the
 * local variable, so the order of the regions fixes the nesting: the error-report layer sits
 * innermost and the geolocation layer, when present, is the object returned. Some handlers also
 * receive delegates bound to the service as it stood just before their own layer was added.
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
    /// Static holder for CreateService; it keeps no state of its own, so each call builds a fresh,
    /// independent chain of wrappers.
    /// </summary>
    public static class RentalServiceFactory
    {
        #region CreateService

        /// <summary>
        /// <para>Creates the instance of the IRentalService</para>
        /// </summary>
        public static IRentalService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IValueProvider<bool> filterNonDashValueProvider = null, IValueProvider<bool> filterAdultValueProvider = null, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The base RentalService receives the caller's client, the base URI provider and the
            // shared BtaRequestFactory. BridgingRentalService wraps it so it can be held as
            // IRentalService, which is the type every later layer both takes and returns.
            IRentalService rentalService = new BridgingRentalService(new Bellelin.BTA.Services.TaskBased.RentalService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            #region Error report

            // This layer does not depend on any argument and is applied first, so it wraps the
            // bridged service directly and ends up innermost. Its three handlers are typed with
            // each operation's request parameters, result and BTA HTTP response type.
            rentalService =
                GenerateInterveningRentalService(rentalService,
                                                 ServiceInterventionUtility.
                                                     CreateSystemErrorInterventionHandler
                                                     <GetRentedItemsRequestParameters, GetRentedItemsResult,
                                                         BTAHttpResponseGetRentedItems>(),
                                                 ServiceInterventionUtility.
                                                     CreateSystemErrorInterventionHandler
                                                     <ItemRentalRequestParameters, ItemRentalResult,
                                                         BTAHttpResponseItemRental>(),
                                                 ServiceInterventionUtility.
                                                     CreateSystemErrorInterventionHandler
                                                     <GetRentalHistoryRequestParameters, GetRentalHistoryResult,
                                                         BTAHttpResponseGetRentalHistory>());

            #endregion Error report

            #region NonDash Filtering

            // Only the GetRentedItems slot gets a handler here. Null is passed for item rental and
            // rental history, so this layer carries no handler for those two operations. The
            // provider itself, rather than a bool read now, is handed to the handler factory.
            if (filterNonDashValueProvider != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateNonDashInterventionHandler<GetRentedItemsRequestParameters,
                                                             GetRentedItemsResult>(filterNonDashValueProvider), null, null);

            #endregion NonDash Filtering

            #region Adult Filtering

            // Same shape as the non-dash layer: one handler for GetRentedItems, built from the
            // adult-filter provider, with null passed for the other two operations.
            if (filterAdultValueProvider != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateAdultContentInterventionHandler<
                                                             GetRentedItemsRequestParameters, GetRentedItemsResult>(
                                                             filterAdultValueProvider), null, null);

            #endregion Adult Filtering

            #region MissingOrInactiveAccount

            // One callback, which takes an optional cancellation token and returns a Task, is
            // shared by all three handlers of this layer.
            if (missingOrInactiveAccountHandler != null)
            {
                rentalService = GenerateInterveningRentalService(rentalService,
                                                                 ServiceInterventionUtility.
                                                                     CreateMissingOrInactiveAccountReponseInterventionHandler
                                                                     <GetRentedItemsRequestParameters,
                                                                         GetRentedItemsResult,
                                                                         BTAHttpResponseGetRentedItems>(missingOrInactiveAccountHandler),
                                                                 ServiceInterventionUtility.
                                                                     CreateMissingOrInactiveAccountReponseInterventionHandler
                                                                     <ItemRentalRequestParameters, ItemRentalResult,
                                                                         BTAHttpResponseItemRental>(missingOrInactiveAccountHandler),
                                                                 ServiceInterventionUtility
                                                                     .
                                                                     CreateMissingOrInactiveAccountReponseInterventionHandler
                                                                     <GetRentalHistoryRequestParameters,
                                                                         GetRentalHistoryResult,
                                                                         BTAHttpResponseGetRentalHistory>(missingOrInactiveAccountHandler));
                ;
            }
            #endregion MissingOrInactiveAccount

            #region DRM Registration

            // The parameter is declared as the fully qualified
            // Bellelin.Core.Providers.IValueProvider<Task>, not the IValueProvider imported from
            // the TaskBased namespace. The same instance goes to all three handlers, which are
            // typed with request and result only, without a response type.
            if (drmClientUpdateTaskProvider != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateDrmRegistrationInterventionHandler
                                                         <GetRentedItemsRequestParameters, GetRentedItemsResult>(
                                                             drmClientUpdateTaskProvider),
                                                     ServiceInterventionUtility.
                                                         CreateDrmRegistrationInterventionHandler
                                                         <ItemRentalRequestParameters, ItemRentalResult>(
                                                             drmClientUpdateTaskProvider),
                                                     ServiceInterventionUtility.
                                                         CreateDrmRegistrationInterventionHandler
                                                         <GetRentalHistoryRequestParameters, GetRentalHistoryResult>(
                                                             drmClientUpdateTaskProvider));

            #endregion DRM Registration

            #region Update device entitlement

            // The same updateDeviceCommand instance is shared by the three handlers; like the DRM
            // layer, they are typed without an HTTP response type.
            if (updateDeviceCommand != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateUpdateDeviceInterventionHandler
                                                         <GetRentedItemsRequestParameters, GetRentedItemsResult>(
                                                             updateDeviceCommand),
                                                     ServiceInterventionUtility.
                                                         CreateUpdateDeviceInterventionHandler
                                                         <ItemRentalRequestParameters, ItemRentalResult>(
                                                             updateDeviceCommand),
                                                     ServiceInterventionUtility.
                                                         CreateUpdateDeviceInterventionHandler
                                                         <GetRentalHistoryRequestParameters, GetRentalHistoryResult>(
                                                             updateDeviceCommand));

            #endregion Update device entitlement

            #region Stb registration

            // Arguments are evaluated before the assignment, so rentalService.GetRentedItems,
            // ItemRental and GetRentalHistory are delegates bound to the chain built so far, not
            // to the wrapper this statement creates. A handler invoking one of them calls the
            // layers below it, such as DRM and update device when present, but never this STB
            // layer itself.
            if (stbRegistrationCommand != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateSTBRegistrationInterventionHandler<
                                                             GetRentedItemsRequestParameters, GetRentedItemsResult,
                                                             BTAHttpResponseGetRentedItems>(stbRegistrationCommand,
                                                                                            rentalService.GetRentedItems),
                                                     ServiceInterventionUtility.
                                                         CreateSTBRegistrationInterventionHandler
                                                         <ItemRentalRequestParameters, ItemRentalResult,
                                                             BTAHttpResponseItemRental>(stbRegistrationCommand,
                                                                                        rentalService.ItemRental),
                                                     ServiceInterventionUtility.
                                                         CreateSTBRegistrationInterventionHandler
                                                         <GetRentalHistoryRequestParameters, GetRentalHistoryResult,
                                                             BTAHttpResponseGetRentalHistory>(stbRegistrationCommand,
                                                                                              rentalService.
                                                                                                  GetRentalHistory));

            #endregion Stb registration

            #region Device registration

            // The same binding rule applies here: when stbRegistrationCommand was given, these
            // delegates point at a chain that already includes the STB layer. The argument order
            // differs from the STB factory, because the operation delegate comes before the
            // command.
            if (registerCurrentDeviceCommand != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateUnregisteredDeviceResponseInterventionHandler
                                                         <GetRentedItemsRequestParameters, GetRentedItemsResult,
                                                             BTAHttpResponseGetRentedItems>(
                                                             rentalService.GetRentedItems, registerCurrentDeviceCommand),
                                                     ServiceInterventionUtility.
                                                         CreateUnregisteredDeviceResponseInterventionHandler
                                                         <ItemRentalRequestParameters, ItemRentalResult,
                                                             BTAHttpResponseItemRental>(rentalService.ItemRental,
                                                                                        registerCurrentDeviceCommand),
                                                     ServiceInterventionUtility.
                                                         CreateUnregisteredDeviceResponseInterventionHandler
                                                         <GetRentalHistoryRequestParameters, GetRentalHistoryResult,
                                                             BTAHttpResponseGetRentalHistory>(
                                                             rentalService.GetRentalHistory, registerCurrentDeviceCommand));

            #endregion Device registration

            #region Retry

            // This layer is unconditional, like the error-report layer. Each backoff handler gets
            // the matching operation of everything wrapped so far, from error report up to device
            // registration. Its calls through those delegates therefore pass through all of those
            // layers, but not through the backoff layer itself or the geolocation layer above it.
            // Example: with only geolocationProvider set, the retry delegates are bound to the
            // error-report wrapper around the bridged service.
            rentalService =
                GenerateInterveningRentalService(rentalService,
                                                 ServiceInterventionUtility
                                                     .CreateExponentialBackoffInterventionHandler
                                                     <GetRentedItemsRequestParameters, GetRentedItemsResult,
                                                         BTAHttpResponseGetRentedItems>(rentalService.GetRentedItems),
                                                 ServiceInterventionUtility
                                                     .CreateExponentialBackoffInterventionHandler
                                                     <ItemRentalRequestParameters, ItemRentalResult,
                                                         BTAHttpResponseItemRental>(rentalService.ItemRental),
                                                 ServiceInterventionUtility.
                                                     CreateExponentialBackoffInterventionHandler
                                                     <GetRentalHistoryRequestParameters, GetRentalHistoryResult,
                                                         BTAHttpResponseGetRentalHistory>(rentalService.GetRentalHistory));

            #endregion Retry

            #region Geolocation

            // This layer is added last, so when present it is the outermost object returned, and
            // its delegates are bound to a chain that includes the retry layer. Counting layers
            // over the bridged service: with every optional argument null the result has two
            // (error report and retry); with all eight optional arguments given it has ten.
            if (geolocationProvider != null)
                rentalService =
                    GenerateInterveningRentalService(rentalService,
                                                     ServiceInterventionUtility.
                                                         CreateGeoLocationInterventionHandler
                                                         <GetRentedItemsRequestParameters, GetRentedItemsResult,
                                                             BTAHttpResponseGetRentedItems>(geolocationProvider,
                                                                                            rentalService.GetRentedItems),
                                                     ServiceInterventionUtility.
                                                         CreateGeoLocationInterventionHandler
                                                         <ItemRentalRequestParameters, ItemRentalResult,
                                                             BTAHttpResponseItemRental>(geolocationProvider,
                                                                                        rentalService.ItemRental),
                                                     ServiceInterventionUtility.
                                                         CreateGeoLocationInterventionHandler
                                                         <GetRentalHistoryRequestParameters, GetRentalHistoryResult,
                                                             BTAHttpResponseGetRentalHistory>(geolocationProvider,
                                                                                              rentalService.
                                                                                                  GetRentalHistory));

            #endregion Geolocation

            // Returns the outermost wrapper; callers see only IRentalService, whatever number of
            // layers was added.
            return rentalService;
        }

        /// <summary>
        /// Builds one layer over the given service. The filtering regions pass null for the
        /// operations they do not handle.
        /// </summary>
        private static IRentalService GenerateInterveningRentalService(IRentalService service, IInterventionHandler<GetRentedItemsRequestParameters, GetRentedItemsResult> getRentedItemsInterventionHandler, IInterventionHandler<ItemRentalRequestParameters, ItemRentalResult> itemRentalInterventionHandler, IInterventionHandler<GetRentalHistoryRequestParameters, GetRentalHistoryResult> getRentalHistoryInterventionHandler)
        {
            // The constructor takes the handlers in a different order from this helper: rental
            // history first, then rented items, then item rental. Callers above always use the
            // helper's order, so a change to either signature has to keep this mapping.
            return new InterveningRentalService(service, getRentalHistoryInterventionHandler, getRentedItemsInterventionHandler, itemRentalInterventionHandler);
        }

        #endregion CreateService
    }
}
