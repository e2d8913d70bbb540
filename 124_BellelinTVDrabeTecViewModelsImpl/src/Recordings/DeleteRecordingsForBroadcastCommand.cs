/*
 * Deletes all recordings for a broadcast's airing id and reports each outcome to a data-collection
 * reporting service. Execute fetches the recordings through the recording service, deletes the
 * whole fetched set in one call, and then reports every fetched recording as deleted or as failed.
 * A null return means success; each failure returns a warning error carrying a delegate that
 * reruns Execute with the same context and token. The two reporting helpers read the same account,
 * system information, device converter and client id dependencies and build their messages the
 * same way, differing only in message type and trigger.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.Core;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// Delete recordings for broadcast command
    /// </summary>
    public class DeleteRecordingsForBroadcastCommand : BaseContextualCommand<IBroadcast, IError>
    {
        /// <summary>
        /// Dependencies are assigned once in the constructor and never reassigned, so every method
        /// can use them without null checks.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Delete recordings for broadcast command constructor
        /// </summary>
        /// <param name="recordingService">recording service</param>
        /// <param name="dataCollectionReportingService">datacollection rerporting service</param>
        /// <param name="readOnlyAccountProvider">account provider</param>
        /// <param name="systemInformationProvider">system info provider</param>
        /// <param name="deviceInformationConverter">device info converter</param>
        /// <param name="clientIdentifierProvider">client id provider</param>
        public DeleteRecordingsForBroadcastCommand(IRecordingService recordingService, IReportingService dataCollectionReportingService, IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<ISystemInformation> systemInformationProvider,
                                                   IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Each dependency is rejected with ArgumentNullException when null, so a command can
            // only be constructed in a usable state.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        /// <summary>
        /// Delete recordings for broadcast execute command
        /// it first fetches recordings for broadcast from the recording service,
        /// after which tries to delete the fetched recordings
        /// </summary>
        /// <param name="context">context parameter</param>
        /// <param name="cancellationToken">cancellation token</param>
        protected override async Task<IError> Execute(IBroadcast context, CancellationToken? cancellationToken)
        {
            // A null broadcast throws instead of returning an error, because there is no airing id
            // to look recordings up by.
            if (context is null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // The broadcast's Id is used as the airing id, and the caller's cancellation token is
            // forwarded to the lookup.
            var broadcastRecordings = await _RecordingService.GetRecordingsByAiringId(context.Id, cancellationToken).ConfigureAwait(false);
            // A null response, an unsuccessful one, or a successful one with a null or empty list
            // all take the same error path, so a broadcast with no recordings returns a warning
            // rather than success.
            if (broadcastRecordings is null || broadcastRecordings?.IsSuccessful != true || broadcastRecordings?.Result?.Any() != true)
            {
                // The exception text joins the service error's code and details with " : "; when
                // the response is null, both parts are empty and only the separator remains.
                return new Error.Error("get_recording_by_airingid_failed", ErrorType.Warning, new Exception(broadcastRecordings?.Error?.Code.ToString() + " : " + broadcastRecordings?.Error?.Details), () => Execute(context, cancellationToken));
            }

            // The fetched list is deleted in a single call, and null is passed in place of the
            // cancellation token, so the command's token does not reach the delete.
            var deleteRecordings = await _RecordingService.DeleteRecordings(broadcastRecordings?.Result, null).ConfigureAwait(false);
            if (deleteRecordings is null || deleteRecordings?.IsSuccessful != true)
            {
                // One failure report is sent per fetched recording, since the delete result here
                // is handled as a whole and not per item.
                foreach (var recording in broadcastRecordings?.Result)
                {
                    // The report task is discarded rather than awaited, so Execute returns its
                    // error without waiting for reporting to finish.
                    _ = ReportDeletedRecordingFailed(recording);
                }

                // Like the lookup failure, the retry delegate reruns the whole Execute, so a retry
                // fetches the recordings again before deleting.
                return new Error.Error("delete_recordings_failed", ErrorType.Warning, new Exception(deleteRecordings?.Error?.Code.ToString() + " : " + deleteRecordings?.Error?.Details), () => Execute(context, cancellationToken));
            }

            foreach (var recording in broadcastRecordings?.Result)
            {
                // Success reports are also not awaited, so the null result is returned while
                // reports may still be in flight.
                _ = ReportDeletedRecording(recording);
            }

            return null;
        }

        /// <summary>
        /// Report deleted recording
        /// </summary>
        /// <param name="recordingToDelete">recording to be deleted</param>
        private async Task ReportDeletedRecording(IRecording recordingToDelete)
        {
            // The account, system information and client id are fetched anew for each reported
            // recording rather than once per command.
            var accountToDelete = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);

            var clientID = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // The message describes the recording's airing and is stamped with local time from
            // DateTime.Now.
            var deletedRecordingReport = new RecordingDeletedMessage<IAiring>(recordingToDelete.Airing, DateTime.Now, deviceInformation, accountToDelete, clientID,
                CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingDeleted);

            await _DataCollectionReportingService.Report(deletedRecordingReport).ConfigureAwait(false);
        }

        /// <summary>
        /// Report deleted recording failed
        /// </summary>
        /// <param name="recordingToDelete">recording to delete</param>
        private async Task ReportDeletedRecordingFailed(IRecording recordingToDelete)
        {
            var accountToDelete = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);

            var clientID = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // Apart from the message type and the RecordingDeletedFailed trigger, this matches the
            // success report step for step.
            var deleteRecordingFailedReport = new RecordingDeletedFailedMessage<IAiring>(recordingToDelete.Airing, DateTime.Now, deviceInformation, accountToDelete, clientID,
                CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingDeletedFailed);

            await _DataCollectionReportingService.Report(deleteRecordingFailedReport).ConfigureAwait(false);
        }
    }
}
