/*
 * Deletes a batch of recordings and reports the outcome of each one to a data-collection reporting
 * service. Execute unwraps each view-model recording into its domain recording, asks the recording
 * service to delete the whole batch in one call, and inspects the single result. On failure it
 * sends a failure report per recording and returns a technical error that can retry the same
 * deletion. On success it sends a deletion report per recording and returns null. Both report
 * helpers build their messages from the active account, converted system information and the
 * client identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Instrumentation;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// A command to delete a recording.
    /// </summary>
    public class DeleteRecordingsCommand : BaseContextualCommand<ICollection<IRecording>, IError>
    {
        #region Fields

        /// <summary>
        /// Performs the batch deletion; its result decides between the success and failure paths.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        /// <summary>
        /// Receives one deleted or deletion-failed message per recording.
        /// </summary>
        private readonly IReportingService _DataCollectionReportingService;
        /// <summary>
        /// Supplies the active account whose data-model form goes into every report.
        /// </summary>
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        /// <summary>
        /// Together with the converter and client identifier provider below, supplies the device
        /// and client details attached to each report.
        /// </summary>
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingsCommand"/> class.
        /// </summary>
        /// <param name="recordingService">The service to access recordings.</param>
        /// <param name="dataCollectionReportingService">The service to report on data collection.</param>
        public DeleteRecordingsCommand(
            IRecordingService recordingService, IReportingService dataCollectionReportingService,
            IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<ISystemInformation> systemInformationProvider,
            IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Every dependency is required; a null argument throws ArgumentNullException here, so
            // later methods never check them.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        #endregion

        #region BaseContextualCommand implementation

        /// <summary>
        /// Executes the action defined by the specialized classes.
        /// </summary>
        /// <param name="context">An object to execute the command with.</param>
        /// <param name="cancellationToken">Optional cancellation token to interrupt async execution.</param>
        /// <returns>
        /// An instance of type <see cref="IError"/> containing info about what generated the error,
        /// otherwise <c>null</c> for no error.
        /// </returns>
        protected override async Task<IError> Execute(ICollection<IRecording> context, CancellationToken? cancellationToken)
        {
            // A null collection is a caller error and throws rather than returning an IError; an
            // empty collection passes through to the service.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // The projection runs when the sequence is enumerated, so an item that is not a
            // container of a domain recording throws ArgumentException at that point, not on this
            // line.
            IEnumerable<DomainModel.IRecording> recordingsToDelete =
                context.Select(recording => (recording as IContainer<DomainModel.IRecording>)?.ContainedItem ?? throw new ArgumentException("Can't find containing type."));

            // All recordings go to the service in one call, so success or failure applies to the
            // batch as a whole.
            IDomainModelResult<IEnumerable<DomainModel.IRecording>> deletedRecordings =
                await _RecordingService.DeleteRecordings(recordingsToDelete).ConfigureAwait(false);

            // A null result is treated the same as an unsuccessful one.
            if (deletedRecordings == null || !deletedRecordings.IsSuccessful)
            {
                // Every requested recording is reported as failed, because the result gives no
                // per-item outcome.
                foreach (DomainModel.IRecording recording in recordingsToDelete)
                {
                    ReportDeletedRecordingFailed(recording);
                }

                // The exception text joins the service error's code and details, for example "E1 :
                // timeout"; when the result or its error is null both parts are empty, giving " :
                // ". The last argument re-runs Execute with the same context and cancellation
                // token.
                return
                    new Error.Error(
                        "delete_recordings_failed",
                        ErrorType.Technical,
                        new Exception($"{deletedRecordings?.Error?.Code} : {deletedRecordings?.Error?.Details}"),
                        () => Execute(context, cancellationToken));
            }

            // On success every requested recording is reported as deleted.
            foreach (DomainModel.IRecording recording in recordingsToDelete)
            {
                ReportDeletedRecording(recording);
            }

            // Null means the deletion succeeded, as the return contract states.
            return null;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Builds and sends a deleted message for one recording's airing, timestamped with local
        /// time.
        /// </summary>
        private async Task ReportDeletedRecording(DomainModel.IRecording recordingToDelete)
        {
            DomainModel.IAccount activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            // The reporting message takes the data-model account, so the active domain account is
            // converted first.
            DataModel.IAccount account = activeAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

            // System information comes from an asynchronous provider and is converted to device
            // info before it goes into the message.
            ISystemInformation deviceInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            IDeviceInfo deviceInfo = _DeviceInformationConverter.Convert(deviceInformation);
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            DomainModel.IAiring airing = recordingToDelete.Airing;
            // Reports the airing rather than the recording itself, with the RecordingDeleted
            // trigger.
            await _DataCollectionReportingService.Report(new RecordingDeletedMessage<DomainModel.IAiring>(airing, DateTime.Now, deviceInfo, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingDeleted)).ConfigureAwait(false);
        }

        /// <summary>
        /// Mirrors ReportDeletedRecording, collecting the same account, device and client data, but
        /// sends a failure message.
        /// </summary>
        private async Task ReportDeletedRecordingFailed(DomainModel.IRecording recordingToDelete)
        {
            DomainModel.IAccount activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            DataModel.IAccount account = activeAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

            ISystemInformation deviceInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            IDeviceInfo deviceInfo = _DeviceInformationConverter.Convert(deviceInformation);
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            DomainModel.IAiring airing = recordingToDelete.Airing;
            // Uses the failure message type with the RecordingDeletedFailed trigger; every other
            // field matches the success report.
            await _DataCollectionReportingService.Report(new RecordingDeletedFailedMessage<DomainModel.IAiring>(airing, DateTime.Now, deviceInfo, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingDeletedFailed)).ConfigureAwait(false);
        }
        #endregion
    }
}
