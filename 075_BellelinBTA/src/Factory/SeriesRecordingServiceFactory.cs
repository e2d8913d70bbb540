/*
 * Builds a series-recording service as a stack of layers. The base is a task-based HTTP service
 * that sends requests through the given HttpClient and base-URI provider, wrapped in a bridging
 * service. Intervening services are then wrapped around it one at a time, each built around the
 * previous result with one handler slot for each of the five operations: add, delete, duplicate,
 * list and update. The system-error and exponential-backoff layers are added on every call, and
 * the others only when their optional argument is non-null. Because layers are added in a fixed
 * order, the last one wrapped is the outermost one a caller reaches.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
  /// <summary>
  ///   Creates <see cref="ISeriesRecordingService"/> implementations.
  /// </summary>
  public static class SeriesRecordingServiceFactory
  {
    #region Methods
    /// <summary>
    ///   Creates a <see cref="ISeriesRecordingService"/> implementation with the specified <see cref="HttpClient"/> and <paramref name="baseUriProvider"/>.
    /// </summary>
    /// <param name="httpClient">The <see cref="HttpClient"/> to send the service requests with.</param>
    /// <param name="baseUriProvider">Provides the service' base uri.</param>
    /// <param name="filterAdultValueProvider">Get adult-filter flag for generic requests.</param>
    /// <param name="drmClientUpdateTaskProvider">A <see cref="IValueProvider{T}" /> that provides the Task to update the DRM client.</param>
    /// <param name="stbRegistrationCommand">A <see cref="ICommand" /> to register STB.</param>
    /// <param name="geolocationProvider">A <see cref="IValueProvider{T}" /> that provides the geolocation.</param>
    /// <param name="missingOrInactiveAccountHandler">A callback to be invoked in case <see cref="ErrorCode.ACCOUNT_INACTIVE"/> or <see cref="ErrorCode.NO_ACCOUNT_FOR_SERVICE"/> are returned in the reply.</param>
    /// <param name="updateDeviceCommand">A <see cref="ICommand" /> to update device.</param>
    /// <param name="registerCurrentDeviceCommand">A <see cref="ICommand" /> to register current.</param>
    /// <returns>A new <see cref="ISeriesRecordingService"/> implementation.</returns>
    public static ISeriesRecordingService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IValueProvider<bool> filterAdultValueProvider = null, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Model.Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
    {
      // Innermost service: the HTTP service gets the SDK's BtaRequestFactory to build its
      // requests, and the bridging wrapper lets the result be held as ISeriesRecordingService so
      // every later layer can wrap it the same way.
      ISeriesRecordingService result = new BridgingSeriesRecordingService(new Bellelin.BTA.Services.TaskBased.SeriesRecordingService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

      // The system-error layer is wrapped directly around the bridging service, so every optional
      // layer and the backoff layer end up outside it. Each handler's type arguments name one
      // operation's parameters, result and BTA HTTP response type, so the five handlers are not
      // interchangeable.
      result = GenerateInterveningSeriesRecordingService(
        result,
        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(),
        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(),
        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(),
        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(),
        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>());

      // Only the recording list gets an adult-content handler in this layer; add, delete,
      // duplicate and update get null in their slots. The same flag provider is the only input the
      // handler receives.
      if (filterAdultValueProvider != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          null,
          null,
          null,
          ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>(filterAdultValueProvider),
          null);
      }

      // One callback instance is shared by all five handlers. It takes a nullable
      // CancellationToken and returns a Task, so it can be awaited from any of the operations.
      if (missingOrInactiveAccountHandler != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(missingOrInactiveAccountHandler),
          ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(missingOrInactiveAccountHandler),
          ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(missingOrInactiveAccountHandler),
          ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(missingOrInactiveAccountHandler),
          ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>(missingOrInactiveAccountHandler));
      }

      // Unlike the system-error and account handlers, the DRM handlers take no HTTP response type
      // argument. All five share the same provider of the DRM-client update Task.
      if (drmClientUpdateTaskProvider != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>(drmClientUpdateTaskProvider),
          ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>(drmClientUpdateTaskProvider),
          ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>(drmClientUpdateTaskProvider),
          ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>(drmClientUpdateTaskProvider),
          ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>(drmClientUpdateTaskProvider));
      }

      // Like the DRM layer, these handlers take only request and result types, and a single
      // update-device command is shared by all five operations.
      if (updateDeviceCommand != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>(updateDeviceCommand),
          ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>(updateDeviceCommand),
          ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>(updateDeviceCommand),
          ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>(updateDeviceCommand),
          ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>(updateDeviceCommand));
      }

      // Each handler here also receives a method group such as result.AddSeriesRecording.
      // Arguments are evaluated before the assignment, so that delegate is bound to the stack
      // built so far, ending at the update-device layer (or a lower one if that was skipped). Any
      // call the handler makes through it therefore bypasses this layer and every layer added
      // after it.
      if (stbRegistrationCommand != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(stbRegistrationCommand, result.AddSeriesRecording),
          ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(stbRegistrationCommand, result.DeleteSeriesRecording),
          ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(stbRegistrationCommand, result.DuplicateSeriesRecording),
          ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(stbRegistrationCommand, result.GetSeriesRecordingList),
          ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>(stbRegistrationCommand, result.UpdateSeriesRecording));
      }

      // The delegates here are bound to the stack that already includes the STB-registration layer
      // when that was added, but not to this layer. Reordering these blocks changes which handlers
      // such a call passes through.
      if (registerCurrentDeviceCommand != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(result.AddSeriesRecording, registerCurrentDeviceCommand),
          ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(result.DeleteSeriesRecording, registerCurrentDeviceCommand),
          ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(result.DuplicateSeriesRecording, registerCurrentDeviceCommand),
          ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(result.GetSeriesRecordingList, registerCurrentDeviceCommand),
          ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>(result.UpdateSeriesRecording, registerCurrentDeviceCommand));
      }

      // Backoff is added even when every optional argument is null. It sits above all optional
      // layers except geolocation, and its delegates point at everything beneath it. Any call it
      // makes through them runs again through the registration, device, DRM, account, adult-filter
      // and system-error layers that were added.
      result = GenerateInterveningSeriesRecordingService(
        result,
        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(result.AddSeriesRecording),
        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(result.DeleteSeriesRecording),
        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(result.DuplicateSeriesRecording),
        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(result.GetSeriesRecordingList),
        ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>(result.UpdateSeriesRecording));

      // Geolocation is the only optional layer placed outside the backoff layer. When it is
      // supplied it becomes the outermost layer, and its delegates point at the backoff layer, so
      // calls it makes through them still go through backoff.
      if (geolocationProvider != null)
      {
        result = GenerateInterveningSeriesRecordingService(
          result,
          ServiceInterventionUtility.CreateGeoLocationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>(geolocationProvider, result.AddSeriesRecording),
          ServiceInterventionUtility.CreateGeoLocationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>(geolocationProvider, result.DeleteSeriesRecording),
          ServiceInterventionUtility.CreateGeoLocationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>(geolocationProvider, result.DuplicateSeriesRecording),
          ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>(geolocationProvider, result.GetSeriesRecordingList),
          ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>(geolocationProvider, result.UpdateSeriesRecording));
      }

      // With no optional arguments, the returned object is backoff over system-error over bridging
      // over the HTTP service. With only stbRegistrationCommand given, it is backoff over STB
      // registration over system-error over bridging over HTTP.
      return result;
    }

    /// <summary>
    /// Builds exactly one layer around service. Handlers are passed by position in the order add,
    /// delete, duplicate, list, update, and each parameter's type names its operation's parameter
    /// and result types, so a handler built for one operation cannot be placed in another's slot. A
    /// null argument, as in the adult-filter layer, fits any slot.
    /// </summary>
    private static ISeriesRecordingService GenerateInterveningSeriesRecordingService(ISeriesRecordingService service, IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> addSeriesRecordingInterventionHandler, IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> deleteSeriesRecordingInterventionHandler, IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> duplicateSeriesRecordingInterventionHandler, IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> getSeriesRecordingListInterventionHandler, IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> updateSeriesRecordingInterventionHandler)
    {
      return new InterveningSeriesRecordingService(service, addSeriesRecordingInterventionHandler, deleteSeriesRecordingInterventionHandler, duplicateSeriesRecordingInterventionHandler, getSeriesRecordingListInterventionHandler, updateSeriesRecordingInterventionHandler);
    }
    #endregion
  }
}
