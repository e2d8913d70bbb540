/*
 * Deletes a recording through the recording service and reports the outcome to a data-collection
 * reporting service. Execute unwraps the view-model recording it is given into its domain
 * recording and asks the service to delete it. It returns null on success, or an IError whose
 * retry action runs the same deletion again. The two report methods gather the same data (active
 * account, converted device information, client identifier and the recording's airing) and differ
 * only in the message type and trigger they send. The constructor requires all six collaborators,
 * so every later call can use them without null checks.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core;
using Bellelin.TV.Model;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// Delete recording command
    /// </summary>
    public class DeleteRecordingCommand : BaseContextualCommand<IRecording, IError>
    {
        #region Fields
        /// <summary>
        /// Recording service
        /// </summary>
        private readonly IRecordingService _RecordingService;
        /// <summary>
        /// Receives the deleted and deletion-failed messages built by the two report methods.
        /// </summary>
        private readonly Instrumentation.Reporting.IReportingService _DataCollectionReportingService;
        /// <summary>
        ///   The read only account provider
        /// </summary>
        private readonly DomainModel.IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        /// <summary>
        /// The system information provider
        /// </summary>
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        /// <summary>
        /// The device information converter
        /// </summary>
        private readonly IConverter<ISystemInformation, DataModel.IDeviceInfo> _DeviceInformationConverter;
        /// <summary>
        /// The client identifier provider
        /// </summary>
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingCommand" /> class.
        /// </summary>
        /// <param name="recordingService">The recording service.</param>
        /// <param name="dataCollectionReportingService">The data collection reporting service.</param>
        /// <param name="readOnlyAccountProvider">The read only account provider.</param>
        /// <param name="systemInformationProvider">The system information provider.</param>
        /// <param name="deviceInformationConverter">The device information converter.</param>
        /// <param name="clientIdentifierProvider">The client identifier provider.</param>
        /// <exception cref="System.ArgumentNullException">
        /// recordingService
        /// or
        /// dataCollectionReportingService
        /// or
        /// readOnlyAccountProvider
        /// or
        /// systemInformationProvider
        /// or
        /// deviceInformationConverter - The device information converter doesn't be null !
        /// or
        /// clientIdentifierProvider - The client identifier provider doesn't be null !
        /// </exception>
        public DeleteRecordingCommand(
                        IRecordingService recordingService,
                        Instrumentation.Reporting.IReportingService dataCollectionReportingService,
                        DomainModel.IReadOnlyAccountProvider readOnlyAccountProvider,
                        IValueProvider<ISystemInformation> systemInformationProvider,
                        IConverter<ISystemInformation, DataModel.IDeviceInfo> deviceInformationConverter,
                        IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Each dependency is checked as it is assigned, and a null one throws
            // ArgumentNullException naming that parameter. An instance that exists therefore holds
            // no null collaborator.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentException">Can't find containing type.</exception>
        protected override async Task<IError> Execute(IRecording context, CancellationToken? cancellationToken)
        {
            // A null context is rejected before any unwrapping or service call.
            if (context == null) throw new ArgumentNullException(nameof(context));

            // unwrapping the recording
            var containedRecording = (context as Bellelin.Core.Container.IContainer<DomainModel.IRecording>)?.ContainedItem;
            // The context must be a container of a domain recording with a non-null contained
            // item. A view-model recording with no domain recording inside fails here, before the
            // service is contacted.
            if (containedRecording == null)
            {
                throw new ArgumentException("Can't find containing type.");
            }

            // ConfigureAwait(false) lets the rest of Execute, including building the error,
            // continue off the captured context.
            var deleteRecordingResult = await _RecordingService.DeleteRecording(containedRecording).ConfigureAwait(false);

            // Both a null result and an unsuccessful one count as a failed deletion.
            if (deleteRecordingResult == null ||
                !deleteRecordingResult.IsSuccessful)
            {
                // The returned task is not awaited, so the error below is returned without waiting
                // for this report to finish.
                ReportDeletedRecordingFailed(containedRecording);

                // The exception text joins the service error's code and details. For example, code
                // "E42" with details "timeout" gives "E42 : timeout". With a null result or null
                // error, the null-conditional operators leave both parts empty and the text is " :
                // ". The retry lambda calls Execute again with the same context and token, so a
                // retry repeats the unwrap, the deletion and the reporting.
                return new Error.Error(
                        "delete_recording_failed",
                        ErrorType.Technical,
                        new Exception($"{deleteRecordingResult?.Error?.Code} : {deleteRecordingResult?.Error?.Details}"),
                        () => Execute(context, cancellationToken));
            }

            // This report task is not awaited either, so Execute returns null right after it
            // starts.
            ReportDeletedRecording(containedRecording);

            // Null is the success signal, as no error is produced.
            return null;
        }

        /// <summary>
        /// Reports the deleted recording.
        /// </summary>
        /// <param name="recordingToDelete">The recording to delete.</param>
        /// <returns></returns>
        private async Task ReportDeletedRecording(DomainModel.IRecording recordingToDelete)
        {
            // The active account is converted from the domain model to the data model that the
            // reporting message expects.
            var account = ConverterExtensionMethods.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>(_ReadOnlyAccountProvider.ActiveAccount);

            // The system information is fetched asynchronously and then converted on the next
            // statement into the device info the message carries.
            var deviceInformation = await _SystemInformationProvider
                .GetValue()
                .ConfigureAwait(false);

            var deviceInfo = _DeviceInformationConverter
                .Convert(deviceInformation);

            // The client identifier is fetched asynchronously.
            var clientIdentifier = await _ClientIdentifierProvider
                .GetValue()
                .ConfigureAwait(false);

            // The airing of the recording is what the message reports.
            var airing = recordingToDelete.Airing;

            // The timestamp is local time from DateTime.Now. The message is sent with the
            // RecordingDeleted trigger.
            await _DataCollectionReportingService.Report(
                new RecordingDeletedMessage<DomainModel.IAiring>(
                    airing,
                    DateTime.Now,
                    deviceInfo,
                    account,
                    clientIdentifier,
                    CCInvocationPoints.NOT_YET_DEFINED,
                    CCMessageTrigger.RecordingDeleted)).ConfigureAwait(false);
        }

        /// <summary>
        /// Reports the failed deletion of a recording.
        /// </summary>
        /// <param name="recordingToDelete">The recording to delete.</param>
        /// <returns></returns>
        private async Task ReportDeletedRecordingFailed(DomainModel.IRecording recordingToDelete)
        {
            // This method takes the same steps as ReportDeletedRecording, and only the message
            // type and trigger differ. The account is converted from the domain model to the data
            // model first.
            var account = ConverterExtensionMethods.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>(_ReadOnlyAccountProvider.ActiveAccount);

            // The system information is fetched asynchronously, to be converted into device info.
            var deviceInformation = await _SystemInformationProvider
                .GetValue()
                .ConfigureAwait(false);

            // The raw system information is converted into the device info the message carries.
            var deviceInfo = _DeviceInformationConverter
                .Convert(deviceInformation);

            // The client identifier is fetched asynchronously.
            var clientIdentifier = await _ClientIdentifierProvider
                .GetValue()
                .ConfigureAwait(false);

            // The airing of the recording whose deletion failed is what gets reported.
            var airing = recordingToDelete.Airing;

            // The RecordingDeletedFailed trigger marks this message as a failed deletion, again
            // stamped with local time.
            await _DataCollectionReportingService.Report(
                new RecordingDeletedFailedMessage<DomainModel.IAiring>(
                    airing,
                    DateTime.Now,
                    deviceInfo,
                    account,
                    clientIdentifier,
                    CCInvocationPoints.NOT_YET_DEFINED,
                    CCMessageTrigger.RecordingDeletedFailed)).ConfigureAwait(false);
        }

        #endregion
    }
}
