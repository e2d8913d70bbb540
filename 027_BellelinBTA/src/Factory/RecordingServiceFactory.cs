/*
 * Builds recording services in two forms: a plain RecordingService bound to HTTP client and base
 * URI providers, and a decorated IRecordingService made of nested InterveningRecordingService
 * layers. The decorated form starts from a BridgingRecordingService around the backend service.
 * Each non-null optional argument then adds one more layer that wraps everything built so far.
 * Because every new layer wraps the previous one, the order of the if blocks decides call order:
 * the layer added last sees a call first. Handlers that take a service method are bound to the
 * chain as it stood before their own layer was added.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Factory;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// The Create...InterventionHandler helpers called below are not defined in this class; they
    /// come from BaseServiceFactory. Every method here is static, so the factory keeps no state
    /// between calls.
    /// </summary>
    public class RecordingServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Creates the recording service.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider.</param>
        /// <param name="baseUriProvider">The base URI provider.</param>
        /// <returns>The recording service.</returns>
        public static RecordingService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            // Returns a new RecordingService on every call; nothing is cached or shared between
            // results.
            return new RecordingService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Creates the recording service.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="baseUri">The base URI.</param>
        /// <returns>The recording service.</returns>
        public static RecordingService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            // Wraps the fixed client and URI in ValueProvider instances so that both overloads go
            // through the provider-based overload. The values are therefore fixed at creation time
            // instead of being looked up later.
            return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

        /// <summary>
        /// Creates the intervening recording service.
        /// </summary>
        /// <param name="recordingService">The recording service.</param>
        /// <param name="filterNonDashValueProvider">The filter non dash value provider.</param>
        /// <param name="filterAdultValueProvider">The filter adult value provider.</param>
        /// <param name="drmClientUpdateTaskProvider">The value provider providing an idle drm client task or <c>null</c> if registration is not required.</param>
        /// <param name="stbRegistrationCommand">The STB registration command or <c>null</c> if not required.</param>
        /// <param name="authCommand">The authentication command or <c>null</c> if not required.</param>
        /// <param name="geolocationProvider">The geolocation provider or <c>null</c> if action not required.</param>
        /// <param name="updateDeviceCommand">The update device command or <c>null</c> if not required.</param>
        /// <param name="registerCurrentDeviceCommand">The register current device command or <c>null</c> if not required.</param>
        /// <returns>The intervening recording service.</returns>
        public static IRecordingService CreateInterveningRecordingService(RecordingService recordingService, IValueProvider<bool> filterNonDashValueProvider = null, IValueProvider<bool> filterAdultValueProvider = null, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, ICommand<Error> authCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null)
        {
            //we need to wrap the backend service in a bridge in oder to be able to intervene
            IRecordingService recordingServiceInterface = new BridgingRecordingService(recordingService);

            // Each optional block is skipped when its argument is null, so a caller that passes
            // only recordingService gets just the bridge with the always-present backoff layer
            // around it.
            if (filterNonDashValueProvider != null)
            {
                // The seven handler slots follow one fixed order: add, delete, duplicate, get
                // list, stop, update, get quota. Here only the fourth slot (get list) and the
                // seventh (get quota) receive a handler, and the other five get null.
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    null, null, null, CreateNonDashInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(filterNonDashValueProvider), null, null, CreateNonDashInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(filterNonDashValueProvider));
            }

            // Uses the same two slots as the non-dash filter. Because this layer is added
            // afterwards, it sits outside the non-dash layer and sees list and quota calls before
            // it does.
            if (filterAdultValueProvider != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    null, null, null, CreateAdultContentInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(filterAdultValueProvider), null, null, CreateAdultContentInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(filterAdultValueProvider));
            }

            // Puts a DRM handler on all seven operations. It is built from a provider of Task
            // rather than from a command, so it relies on a task supplied at call time, not on a
            // command it runs itself.
            if (drmClientUpdateTaskProvider != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateDrmRegistrationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult>(drmClientUpdateTaskProvider),
                    CreateDrmRegistrationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(drmClientUpdateTaskProvider));
            }
            // Adds a layer for all seven operations that is built from the update device command.
            // It wraps the DRM layer when both are present.
            if (updateDeviceCommand != null)
            {   
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateUpdateDeviceInterventionHandler<AddRecordingRequestParameters, AddRecordingResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<StopRecordingRequestParameters, StopRecordingResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult>(updateDeviceCommand),
                    CreateUpdateDeviceInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult>(updateDeviceCommand));
            }

            // Unlike the layers above, each handler also gets a service method such as
            // recordingServiceInterface.AddRecording. C# evaluates that method group before the
            // assignment on the left happens, so the delegate is bound to the chain built so far.
            // A call made through it therefore reaches the inner layers and does not pass back
            // through this STB layer.
            if (stbRegistrationCommand != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateSTBRegistrationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(stbRegistrationCommand, recordingServiceInterface.AddRecording),
                    CreateSTBRegistrationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(stbRegistrationCommand, recordingServiceInterface.DeleteRecordings),
                    CreateSTBRegistrationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(stbRegistrationCommand, recordingServiceInterface.DuplicateRecording),
                    CreateSTBRegistrationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(stbRegistrationCommand, recordingServiceInterface.GetRecordingList),
                    CreateSTBRegistrationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(stbRegistrationCommand, recordingServiceInterface.StopRecording),
                    CreateSTBRegistrationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(stbRegistrationCommand, recordingServiceInterface.UpdateRecording),
                    CreateSTBRegistrationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(stbRegistrationCommand, recordingServiceInterface.GetRecordingQuota));
            }

            // Same binding rule as the STB block: each delegate points at the chain that includes
            // the STB layer but not this one. Note that the argument order is swapped here, with
            // the service method first and authCommand second, while the STB and geolocation
            // helpers take the command or provider first.
            if (authCommand != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateUnauthenticatedResponseInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(recordingServiceInterface.AddRecording, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(recordingServiceInterface.DeleteRecordings, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(recordingServiceInterface.DuplicateRecording, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(recordingServiceInterface.GetRecordingList, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(recordingServiceInterface.StopRecording, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(recordingServiceInterface.UpdateRecording, authCommand),
                    CreateUnauthenticatedResponseInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(recordingServiceInterface.GetRecordingQuota, authCommand));
            }

            // Follows the authentication pattern, with the service method first and the command
            // second. Here the command is an ICommand of bool rather than an ICommand of Error.
            // The delegates are bound to the chain that already contains the authentication layer.
            if (registerCurrentDeviceCommand != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateUnregisteredDeviceResponseInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(recordingServiceInterface.AddRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(recordingServiceInterface.DeleteRecordings, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(recordingServiceInterface.DuplicateRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(recordingServiceInterface.GetRecordingList, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(recordingServiceInterface.StopRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(recordingServiceInterface.UpdateRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(recordingServiceInterface.GetRecordingQuota, registerCurrentDeviceCommand));
            }


            // This layer is always added, whatever arguments are given. It wraps every optional
            // layer above, so their work runs inside it. Worked example with every argument
            // non-null, from outermost to innermost: geolocation, backoff, register device, auth,
            // STB, update device, DRM, adult, non-dash, bridge, RecordingService. With every
            // optional argument null the chain is just backoff, bridge, RecordingService.
            recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                CreateExponentialBackoffInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(recordingServiceInterface.AddRecording),
                CreateExponentialBackoffInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(recordingServiceInterface.DeleteRecordings),
                CreateExponentialBackoffInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(recordingServiceInterface.DuplicateRecording),
                CreateExponentialBackoffInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(recordingServiceInterface.GetRecordingList),
                CreateExponentialBackoffInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(recordingServiceInterface.StopRecording),
                CreateExponentialBackoffInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(recordingServiceInterface.UpdateRecording),
                CreateExponentialBackoffInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(recordingServiceInterface.GetRecordingQuota));

            // When present this is the outermost layer, added after backoff. Its handlers are
            // bound to the chain that includes backoff, so calls made through those delegates go
            // through the backoff layer.
            if (geolocationProvider != null)
            {
                recordingServiceInterface = GenerateInterveningRecordingService(recordingServiceInterface,
                    CreateGeoLocationInterventionHandler<AddRecordingRequestParameters, AddRecordingResult, BTAHttpResponseAddRecording>(geolocationProvider, recordingServiceInterface.AddRecording),
                    CreateGeoLocationInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult, BTAHttpResponseDeleteRecordings>(geolocationProvider, recordingServiceInterface.DeleteRecordings),
                    CreateGeoLocationInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult, BTAHttpResponseDuplicateRecording>(geolocationProvider, recordingServiceInterface.DuplicateRecording),
                    CreateGeoLocationInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult, BTAHttpResponseGetRecordingList>(geolocationProvider, recordingServiceInterface.GetRecordingList),
                    CreateGeoLocationInterventionHandler<StopRecordingRequestParameters, StopRecordingResult, BTAHttpResponseStopRecording>(geolocationProvider, recordingServiceInterface.StopRecording),
                    CreateGeoLocationInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult, BTAHttpResponseUpdateRecording>(geolocationProvider, recordingServiceInterface.UpdateRecording),
                    CreateGeoLocationInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult, BTAHttpResponseGetRecordingQuota>(geolocationProvider, recordingServiceInterface.GetRecordingQuota));
            }

            // Only the outermost layer is returned. The recordingService argument is still held by
            // the caller, and calling it directly skips every layer, the bridge included.
            return recordingServiceInterface;
        }

        /// <summary>
        /// Generates an intervening recording service.
        /// </summary>
        /// <param name="service">The recording service.</param>
        /// <param name="addRecordingInterventionHandler">The add recording intervention handler.</param>
        /// <param name="deleteRecordingInterventionHandler">The delete recordings intervention handler.</param>
        /// <param name="duplicateRecordingInterventionHandler">The duplicate recording intervention handler.</param>
        /// <param name="getRecordingListInterventionHandler">The get recording list intervention handler.</param>
        /// <param name="stopRecordingInterventionHandler">The stop recording intervention handler.</param>
        /// <param name="updateRecordingInterventionHandler">The update recording intervention handler.</param>
        /// <param name="getRecordingQuotaInterventionHandler">The get recording quota intervention handler.</param>
        /// <returns>The intervening recording service.</returns>
        protected static IRecordingService GenerateInterveningRecordingService(IRecordingService service, IInterventionHandler<AddRecordingRequestParameters, AddRecordingResult> addRecordingInterventionHandler,
            IInterventionHandler<DeleteRecordingsRequestParameters, DeleteRecordingsResult> deleteRecordingInterventionHandler,
            IInterventionHandler<DuplicateRecordingRequestParameters, DuplicateRecordingResult> duplicateRecordingInterventionHandler,
            IInterventionHandler<GetRecordingListRequestParameters, GetRecordingListResult> getRecordingListInterventionHandler,
            IInterventionHandler<StopRecordingRequestParameters, StopRecordingResult> stopRecordingInterventionHandler, IInterventionHandler<UpdateRecordingRequestParameters, UpdateRecordingResult> updateRecordingInterventionHandler, IInterventionHandler<GetRecordingQuotaRequestParameters, GetRecordingQuotaResult> getRecordingQuotaInterventionHandler)
        {
            // The handlers are passed by position, so the parameter order here must match the
            // InterveningRecordingService constructor. Every call site in
            // CreateInterveningRecordingService must also use the same seven-slot order: add,
            // delete, duplicate, get list, stop, update, get quota. The method is protected
            // static, so derived factories can build their own layers with it.
            return new InterveningRecordingService(service, addRecordingInterventionHandler, deleteRecordingInterventionHandler, duplicateRecordingInterventionHandler, getRecordingListInterventionHandler, stopRecordingInterventionHandler, updateRecordingInterventionHandler, getRecordingQuotaInterventionHandler);
        }
    }
}
