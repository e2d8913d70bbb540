/*
 * Deletes a set of recordings for the current user and returns the service's result together with
 * the user. The user lookup and the deletion start together. After a successful delete, change
 * notifications go out on the publish-subscribe bus and one data-collection event per recording is
 * reported. After a failed delete, only a failure event per recording is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.ResponseModels;
// using Bellelin.TV.Application.UseCases.RecordingsUseCases; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Messages;
using Bellelin.TV.Model;
using PMessages = Bellelin.TV.Messages.Model;
using Bellelin.TV.Application.Models;
using RecordingMessages = Bellelin.TV.Instrumentation.RecordingMessages;
using IUser = Bellelin.TV.DomainModel.IUser;

namespace Bellelin.TV.Application.UseCases
{
    /// <summary>
    /// Use case object whose constructor takes all collaborators. Execute is the only public entry,
    /// and each call builds its own response.
    /// </summary>
    public sealed class DeleteRecordingsForUser
    {
        private readonly IRecordingService _RecordingService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<IRecording, PMessages.Recording> _DomainRecordingToMessageRecordingConverter;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Carries the deletion service's result in Result, plus the user whose lookup ran
        /// alongside the deletion.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IEnumerable<IRecording>>
        {
            public IUser User;
        }

        public DeleteRecordingsForUser(
          IRecordingService recordingService,
          IValueProvider<IUser> userProvider,
          IPublisher publishSubscribeBus,
          IConverter<IRecording, PMessages.Recording> domainRecordingToMessageRecordingConverter,
          IReportingService dataCollectionReportingService,
          IReadOnlyAccountProvider readOnlyAccountProvider,
          IValueProvider<ISystemInformation> systemInformationProvider,
          IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
          IValueProvider<ClientIdentifier> clientIdentifierProvider
        )
        {
            // Each of the nine dependencies is required, so a null argument fails construction at
            // once rather than at the first Execute.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        /// <summary>
        /// The task from ExecuteAsync goes through FindAndConvertWebExceptionToBaseResponseModel
        /// before the caller sees it. Any exception handling that turns errors into a ResponseModel
        /// lives in that extension, not here.
        /// </summary>
        public Task<ResponseModel> Execute(
          IEnumerable<IRecording> recordings,
          CancellationToken? cancellationToken
        ) => ExecuteAsync(recordings, cancellationToken).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IEnumerable<IRecording>>();

        /// <summary>
        /// The recordings sequence is enumerated several times: by the deletion, by both publishes,
        /// by the airing id projection and by a report. A lazily built sequence is therefore
        /// re-evaluated on each pass.
        /// </summary>
        private async Task<ResponseModel> ExecuteAsync(
          IEnumerable<IRecording> recordings,
          CancellationToken? cancellationToken
        )
        {
            var userTask = _UserProvider.GetValue(cancellationToken);
            // The user lookup and the deletion start together and are not linked, so the user is
            // fetched even when the deletion fails. If the deletion faults, the await rethrows and
            // no response is built; a failed or cancelled user lookup only leaves User null.
            var recordingDeleteTask = _RecordingService.DeleteRecordings(recordings, cancellationToken);

            await recordingDeleteTask.ConfigureAwait(false);
            // WhenAny over a single task completes when that task finishes in any state and does
            // not rethrow its exception. This is how a faulted or cancelled user lookup is
            // absorbed here instead of failing the call.
            await Task.WhenAny(userTask).ConfigureAwait(false);

            // The response is built before publishing and reporting. If a publish or a report then
            // throws, ExecuteAsync fails even though the deletion succeeded, and this response is
            // never returned.
            var response = new ResponseModel
            {
                User = userTask.Status == TaskStatus.RanToCompletion ? userTask.Result : null,
                Result = recordingDeleteTask.Result
            };

            // Result is safe to read here because the task has already completed.
            if(recordingDeleteTask.Result.IsSuccessful)
            {
                // Recording notifications and airing notifications run concurrently. Reporting
                // starts only after both have finished, and a fault in either surfaces here.
                await Task.WhenAll(
                    PublishRecordingsChange(recordings, RecordingChangeType.RecordingsDeleted),
                    PublishAiringsChange(recordings.Select(recording => recording.Airing.Id).ToList(), RecordingChangeType.RecordingsDeleted))
                    .ConfigureAwait(false);
                // Reporting success happens only after the notifications above have gone out.
                await ReportDeletedRecordings(recordings);
            }
            else
            {
                // A failed deletion publishes nothing and only reports one failure event per
                // recording.
                await ReportDeletedRecordingsFailed(recordings);
            }

            return response;
        }

        /// <summary>
        /// Publishes one RecordingChangedContext per recording, each carrying the converted
        /// message-model recording. ToList starts every Publish call before WhenAll waits on them,
        /// so they run concurrently.
        /// </summary>
        private Task PublishRecordingsChange(IEnumerable<IRecording> recordings, RecordingChangeType changeType)
        {
            // A null sequence publishes nothing.
            if (recordings != null)
                return Task
                    .WhenAll(
                        recordings
                            .Select(recording => _PublishSubscribeBus.Publish(
                                new RecordingChangedContext()
                                {
                                    TargetId = recording.Id,
                                    Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                                    ChangeType = changeType
                                }
                            ))
                            .ToList());

            // Returns an already completed task so callers can await this method the same way in
            // both branches.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Starts one PublishAiringChange per id and completes once every publish has finished. The
        /// task faults if any single publish faults.
        /// </summary>
        private Task PublishAiringsChange(IEnumerable<string> airingIds, RecordingChangeType changeType)
        {
            return Task
                .WhenAll(
                    airingIds
                        .Select(airingId => PublishAiringChange(airingId, changeType))
                        .ToList());
        }

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            // TargetId and AiringId are both set to the airing id, so the notification targets the
            // airing rather than a recording.
            return _PublishSubscribeBus.Publish(
                new RecordingsForAiringUpdatedContext()
                {
                    TargetId = airingId,
                    AiringId = airingId,
                    ChangeType = changeType
                }
            );
        }

        /// <summary>
        /// Gathers the account, device information and client identifier once, then reports one
        /// RecordingDeletedMessage per recording. Each report is awaited before the next one
        /// starts, so the events are sent in sequence order.
        /// </summary>
        private async Task ReportDeletedRecordings(
            IEnumerable<IRecording> recordingsToDelete
        )
        {
            var currentAccount = _ReadOnlyAccountProvider.ActiveAccount;

            // Converts the active domain-model account into the data-model account type that the
            // message expects.
            var account = Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<Bellelin.TV.DomainModel.IAccount,
               Bellelin.TV.DataModel.IAccount>(currentAccount);

            // Device information and the client id are fetched without a cancellation token, so
            // reporting is not tied to the caller's token.
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInfo = _DeviceInformationConverter.Convert(systemInformation);
            var clientId = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // Each message gets its own DateTime.Now in local time, so event times can differ
            // slightly across a large batch.
            foreach (var recordingToDelete in recordingsToDelete)
                await _DataCollectionReportingService.Report(
                       new RecordingMessages.RecordingDeletedMessage<IAiring>(
                           contentItem: recordingToDelete.Airing,
                           eventTime: DateTime.Now,
                           deviceInformation: deviceInfo,
                           account: account,
                           clientIdentifier: clientId,
                           invocationPointInTheUI: CCInvocationPoints.NOT_YET_DEFINED,
                           messageTrigger: CCMessageTrigger.RecordingDeleted
                       )
                ).ConfigureAwait(false);
        }

        /// <summary>
        /// Mirrors ReportDeletedRecordings and differs only in the message type and the
        /// RecordingDeletedFailed trigger. A change to how the shared context is gathered likely
        /// belongs in both methods.
        /// </summary>
        private async Task ReportDeletedRecordingsFailed(
            IEnumerable<IRecording> recordingsToDelete
        )
        {
            var currentAccount = _ReadOnlyAccountProvider.ActiveAccount;

            var account = Bellelin.TV.Core.ConverterExtensionMethods.ConvertDecorating<Bellelin.TV.DomainModel.IAccount,
               Bellelin.TV.DataModel.IAccount>(currentAccount);

            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInfo = _DeviceInformationConverter.Convert(systemInformation);
            var clientId = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // Sends one failure event per requested recording, taken from the airing of that
            // recording.
            foreach (var recordingToDelete in recordingsToDelete)
                await _DataCollectionReportingService.Report(
                       new RecordingMessages.RecordingDeletedFailedMessage<IAiring>(
                           contentItem: recordingToDelete.Airing,
                           eventTime: DateTime.Now,
                           deviceInformation: deviceInfo,
                           account: account,
                           clientIdentifier: clientId,
                           invocationPointInTheUI: CCInvocationPoints.NOT_YET_DEFINED,
                           messageTrigger: CCMessageTrigger.RecordingDeletedFailed
                       )
                ).ConfigureAwait(false);
        }
    }
}
