/*
 * Unschedules all recordings the service finds for a broadcast's id and sends a data-collection
 * report for each outcome. Execute looks up the recordings, starts every unschedule call at once,
 * then checks the results in order. The two private report methods build a message from the active
 * account, converted device information and the client identifier. A null return means success; a
 * failure returns an Error whose retry delegate reruns Execute with the same context and token.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Core;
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
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// Command to unscheduled a recordings for a broadcast.
    /// </summary>
    public class UnscheduleRecordingsForBroadcastCommand : BaseContextualCommand<IBroadcast, IError>
    {
        /// <summary>
        /// Collaborators used by Execute for the lookup and unschedule calls, and by both report
        /// methods to build the reporting messages.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Constructor of the command to delete a recordingsto schedule.
        /// </summary>
        public UnscheduleRecordingsForBroadcastCommand(IRecordingService recordingService,
                                                       IReportingService dataCollectionReportingService,
                                                       IReadOnlyAccountProvider readOnlyAccountProvider,
                                                       IValueProvider<ISystemInformation> systemInformationProvider,
                                                       IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
                                                       IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Each dependency is checked here, so Execute and the report methods can use these
            // fields without null checks.
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException("dataCollectionReportingService");
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException("readOnlyAccountProvider");
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException("systemInformationProvider");
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException("deviceInformationConverter");
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException("clientIdentifierProvider");
        }


        /// <summary>
        /// Executes an async delete recording to schedule operation.
        /// </summary>
        /// <returns>Result of the execution.</returns>
        protected override async Task<IError> Execute(IBroadcast context, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            // The broadcast's Id is passed as the airing id when looking up the recordings to
            // remove.
            var recordingsByAiringResult = await _RecordingService.GetRecordingsByAiringId(context.Id, cancellationToken).ConfigureAwait(false);

            // An empty result counts as a failure, not as nothing to do. For example, a successful
            // lookup with zero recordings still returns get_recording_by_airingid_failed.
            if (recordingsByAiringResult == null || !recordingsByAiringResult.IsSuccessful || recordingsByAiringResult.Result == null || !recordingsByAiringResult.Result.Any())
            {
                // The null-conditional operators allow a null lookup result, which gives the
                // message " : ". The retry delegate repeats the whole command, lookup included.
                return new Error.Error("get_recording_by_airingid_failed", ErrorType.Technical, new Exception($"{recordingsByAiringResult?.Error?.Code} : {recordingsByAiringResult?.Error?.Details}"), () => Execute(context, cancellationToken));
            }

            // Task.WhenAll starts all unschedule calls before any result is inspected. A failure
            // found here does not stop calls that were already made.
            foreach (var unscheduleRecordingResult in await Task.WhenAll(recordingsByAiringResult.Result.Select(r => _RecordingService.UnscheduleRecording(r, cancellationToken))).ConfigureAwait(false))
            {
                // Results come back in the same order as the lookup list. The first failure ends
                // the loop, so later successful results are neither reported nor inspected.
                if (unscheduleRecordingResult == null || !unscheduleRecordingResult.IsSuccessful)
                {
                    // Result may be null here, which is why the failure report accepts a null
                    // recording.
                    ReportUnscheduleRecordingFailed(unscheduleRecordingResult?.Result);

                    return new Error.Error("unschedule_recording_failed", ErrorType.Technical, new Exception($"{unscheduleRecordingResult?.Error?.Code} : {unscheduleRecordingResult?.Error?.Details}"), () => Execute(context, cancellationToken));
                }
                // The report task is not awaited, so the loop moves on without waiting for
                // reporting to finish.
                ReportUnscheduleRecording(unscheduleRecordingResult.Result);
            }

            // Null is the success value. Callers detect failure only through a non-null IError.
            return null;
        }

        /// <summary>
        /// Reports a cancelled recording for the recording's airing, stamped with the local time of
        /// the report.
        /// </summary>
        private async Task ReportUnscheduleRecording(IRecording recordingToUnschedule)
        {
            var airing = recordingToUnschedule.Airing;

            var activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            // The domain account is converted to the data-model account type that the reporting
            // message takes.
            var accountDataModel = activeAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            // System information is fetched on every report and converted into the device details
            // that go into the message.
            IDeviceInfo deviceInformation = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            await _DataCollectionReportingService.Report(new RecordingCancelledMessage<IAiring>(airing, DateTime.Now, deviceInformation, accountDataModel, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelled)).ConfigureAwait(false);
        }

        /// <summary>
        /// Same sequence as ReportUnscheduleRecording, but sends a failure message and tolerates a
        /// null recording.
        /// </summary>
        private async Task ReportUnscheduleRecordingFailed(IRecording recordingToUnschedule)
        {
            // A null recording gives a null airing, which is passed on to the failure message as
            // it is.
            var airing = recordingToUnschedule?.Airing;

            var activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            var accountDataModel = activeAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            IDeviceInfo deviceInformation = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            await _DataCollectionReportingService.Report(new RecordingCancelledFailedMessage<IAiring>(airing, DateTime.Now, deviceInformation, accountDataModel, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelledFailed)).ConfigureAwait(false);
        }
    }
}
