/*
 * Builds the client-side recording service as a stack of wrappers. The HTTP-backed
 * RecordingService sits inside a BridgingRecordingService. Successive InterveningRecordingService
 * layers then go around it, each holding one handler per recording operation. Some layers are
 * always present: system error and exponential backoff. The others are added only when their
 * optional dependency is non-null. Several layers are given the operations of the layer beneath
 * them, so the order of the steps decides which layers sit inside the calls each layer makes.
 */
using Bellelin.BTA.SDK.HTTP;
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using System.Threading;
using HttpClient = Bellelin.BTA.SDK.HTTP.HttpClient;
using Core = Bellelin.Core;

namespace Bellelin.BTA.Factory
{
    using Model;
    using static SDK.Factory;

    /// <summary>
    /// Static factory with no state; every call to CreateService builds a new, independent wrapper
    /// stack.
    /// </summary>
    public static class RecordingServiceFactory
    {
        /// <summary>
        /// Only httpClient and baseUriProvider are always used. Each optional argument left null
        /// skips its layer entirely, so a call with just the two required values yields
        /// system-error and backoff layers around the bridged HTTP service. The object returned is
        /// the outermost layer, the one created last, and callers reach every other layer through
        /// it.
        /// </summary>
        public static IRecordingService CreateService(HttpClient httpClient
            , IValueProvider<Uri> baseUriProvider
            , IValueProvider<bool> filterAdultValueProvider = null
            , Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null
            , ICommand stbRegistrationCommand = null
            , IValueProvider<Geolocation> geolocationProvider = null
            , ICommand updateDeviceCommand = null
            , ICommand<bool> registerCurrentDeviceCommand = null
            , Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null
            )
        {
            // Innermost core: the HTTP service is given the client, the base URI provider and
            // BtaRequestFactory, brought in by the static import of SDK.Factory, and is wrapped in
            // the bridging service. Every later layer eventually delegates down to this object.
            IRecordingService service = new BridgingRecordingService(new RecordingService(httpClient, baseUriProvider, BtaRequestFactory));
            // Always applied and first, so it sits directly above the bridge and below every
            // optional layer. Its handlers are typed with the BTA HTTP response type of each
            // operation as well as the request and result types.
            service = GenerateInterveningRecordingService(service
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>()
                , ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>()
            );

            // Adult-content handling is wired only when a filter value provider is supplied, and
            // then only for the list and quota operations.
            if (filterAdultValueProvider != null)
            {
                // Positions follow the helper's fixed order: add, delete, duplicate, list, stop,
                // update, quota. Here null is passed for add, delete, duplicate, stop and update,
                // and handlers are passed only in the list and quota slots.
                service = GenerateInterveningRecordingService(service
                    , null
                    , null
                    , null
                    , ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(filterAdultValueProvider)
                    , null
                    , null
                    , ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(filterAdultValueProvider)
                );
            }

            // The account handler is a plain delegate that takes an optional cancellation token
            // and returns a Task; the same delegate instance is shared by all seven handlers.
            if (missingOrInactiveAccountHandler != null)
            {
                // Wraps the adult-content layer when it exists, otherwise the system-error layer.
                // Like the system-error handlers, these are typed with each operation's BTA HTTP
                // response type.
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(missingOrInactiveAccountHandler)
                    , ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(missingOrInactiveAccountHandler)
                );
            }

            // This provider is typed as Core.Providers.IValueProvider<Task>, not the TaskBased
            // IValueProvider used for the other providers. One provider instance serves all seven
            // DRM handlers.
            if (drmClientUpdateTaskProvider != null)
            {
                // Unlike the response-typed layers above, the DRM handlers take only request and
                // result types and are not given any inner operation.
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult>(drmClientUpdateTaskProvider)
                    , ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(drmClientUpdateTaskProvider)
                );
            }

            // The update-device command is shared by all seven handlers. As with DRM, these
            // handlers receive no reference to the inner service's operations.
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<AddRecordingRequestParameters, AddRecordingResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<StopRecordingRequestParameters, StopRecordingResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult>(updateDeviceCommand)
                    , ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(updateDeviceCommand)
                );
            }

            // From here on, handlers are also given operations of the service being wrapped, so
            // the exact position of each block matters.
            if (stbRegistrationCommand != null)
            {
                // Each argument such as service.AddRecording is converted to a delegate while the
                // arguments are evaluated, before the assignment replaces service. The delegate
                // therefore stays bound to the layer beneath this one, which ends at the
                // update-device layer, not to the new wrapper. Those handlers cannot re-enter
                // their own layer, and later reassignments of service do not change them.
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(
                            stbRegistrationCommand
                            , service.AddRecording
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(
                            stbRegistrationCommand
                            , service.DeleteRecordings
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(
                            stbRegistrationCommand
                            , service.DuplicateRecording
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(
                            stbRegistrationCommand
                            , service.GetRecordingList
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(
                            stbRegistrationCommand
                            , service.StopRecording
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(
                            stbRegistrationCommand
                            , service.UpdateRecording
                        )
                    , ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(
                            stbRegistrationCommand
                            , service.GetRecordingQuota
                        )
                );
            }

            // Each handler receives both the command and the inner operation, here in the order
            // operation first, command second. That order is the reverse of the STB registration
            // and geolocation factories, so it matters when editing these calls.
            if (registerCurrentDeviceCommand != null)
            {
                // The operations passed here belong to the STB registration layer when one was
                // added, otherwise to the nearest layer below it. So whatever these handlers
                // invoke includes STB registration and everything beneath it, but not themselves.
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(
                        service.AddRecording, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(
                        service.DeleteRecordings, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(
                        service.DuplicateRecording, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(
                        service.GetRecordingList, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(
                        service.StopRecording, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(
                        service.UpdateRecording, registerCurrentDeviceCommand
                    )
                    , ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(
                        service.GetRecordingQuota, registerCurrentDeviceCommand
                    )
                );
            }

            // Always applied, regardless of which optional arguments were given, and placed above
            // every layer built so far. Each handler is handed the matching operation of the full
            // stack below it, so any call it makes passes through unregistered-device, STB,
            // update-device, DRM, account, adult-content and system-error handling, as present.
            // Moving this block earlier would leave later layers outside those calls.
            service = GenerateInterveningRecordingService(service
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(
                    service.AddRecording
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(
                    service.DeleteRecordings
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(
                    service.DuplicateRecording
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(
                    service.GetRecordingList
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(
                    service.StopRecording
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(
                    service.UpdateRecording
                )
                , ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(
                    service.GetRecordingQuota
                )
            );

            // Added last, so geolocation is the outermost layer when a provider is given. Its
            // handlers hold operations of the backoff layer, so calls they make still go through
            // backoff and everything inside it.
            if (geolocationProvider != null)
            {
                // Mirrors the STB registration layer's argument shape, with the provider first and
                // the inner operation second. All seven handlers share one provider instance.
                service = GenerateInterveningRecordingService(service
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(
                            geolocationProvider
                            , service.AddRecording
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(
                            geolocationProvider
                            , service.DeleteRecordings
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(
                            geolocationProvider
                            , service.DuplicateRecording
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(
                            geolocationProvider
                            , service.GetRecordingList
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(
                            geolocationProvider
                            , service.StopRecording
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(
                            geolocationProvider
                            , service.UpdateRecording
                        )
                    , ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(
                            geolocationProvider
                            , service.GetRecordingQuota
                        )
                );
            }

            // Returns the most recently created wrapper, which is the geolocation layer when that
            // provider is set, otherwise the backoff layer.
            return service;
        }

        /// <summary>
        /// Packs seven per-operation handlers into one InterveningRecordingService around the given
        /// service. Arguments are positional and all share one generic interface shape, so they
        /// must follow the order add, delete, duplicate, list, stop, update, quota. A handler
        /// placed in the wrong slot compiles only where the type arguments happen to match, and
        /// every call here uses distinct types per slot.
        /// </summary>
        private static IRecordingService GenerateInterveningRecordingService(
            IRecordingService service,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<AddRecordingRequestParameters, AddRecordingResult> addRecordingInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult> deleteRecordingInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult> duplicateRecordingInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult> getRecordingListInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<StopRecordingRequestParameters, StopRecordingResult> stopRecordingInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult> updateRecordingInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> getRecordingQuotaInterventionHandler
            )
        {
            // Creates a new wrapper on every call. The inner service is stored as given, so any
            // number of layers can be chained by passing one helper's result into the next call.
            return new InterveningRecordingService(service
                , addRecordingInterventionHandler
                , deleteRecordingInterventionHandler
                , duplicateRecordingInterventionHandler
                , getRecordingListInterventionHandler
                , stopRecordingInterventionHandler
                , updateRecordingInterventionHandler
                , getRecordingQuotaInterventionHandler
                );
        }
    }
}
