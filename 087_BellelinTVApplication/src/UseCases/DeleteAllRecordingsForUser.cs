/*
 * Deletes every finished recording that the recording service relates to a given recording by
 * series name on the same channel, then reports and publishes what was removed. Execute wraps the
 * private ExecuteAsync, which loads the user and the related recordings together, starts one
 * delete per finished recording and waits for all of them. Each successful delete publishes a
 * recording change from a continuation and sends a data-collection report, while each failed one
 * sends a failure report. After the loop, one airing update is published per distinct airing id
 * among the deleted recordings, and the response carries the user, the deleted recordings and the
 * gathered HTTP responses.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IUser = Bellelin.TV.DomainModel.IUser;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class DeleteAllRecordingsForUser
    {
        private readonly IRecordingService _RecordingService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly Bellelin.Core.Conversion.IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToRecordingConverter;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<Bellelin.DeviceManagement.ISystemInformation> _SystemInformationProvider;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<TV.Model.ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// All nine dependencies are required. A null argument throws ArgumentNullException naming
        /// that parameter, so the other members use the fields without null checks.
        /// </summary>
        public DeleteAllRecordingsForUser(IRecordingService recordingService, IValueProvider<IUser> userProvider, IPublisher publishSubscribeBus, Bellelin.Core.Conversion.IConverter<IRecording, Messages.Model.Recording> domainRecordingToRecordingConverter, IReportingService dataCollectionReportingService, IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<Bellelin.DeviceManagement.ISystemInformation> systemInformationProvider, Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<TV.Model.ClientIdentifier> clientIdentifierProvider)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainRecordingToRecordingConverter = domainRecordingToRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToRecordingConverter));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        public Task<ResponseModel> Execute(IRecording recording, CancellationToken? cancellationToken)
        {
            // The whole async task is handed to FindAndConvertWebExceptionToBaseResponseModel, so
            // that extension decides how a failed delete or lookup reaches the caller.
            return ExecuteAsync(recording, cancellationToken).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ICollection<IRecording>>();
        }

        private async Task<ResponseModel> ExecuteAsync(IRecording recording, CancellationToken? cancellationToken)
        {
            // The user lookup and the related-recordings query both start before either is
            // awaited, so they run at the same time. Their Result properties are read later
            // without blocking, because WhenAll has already finished.
            var userTask = _UserProvider.GetValue(cancellationToken);
            var relatedRecordingsTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.BySeriesNameOfSameChannel, recording, SortDirection.Descending, cancellationToken);
            await Task.WhenAll(userTask, relatedRecordingsTask).ConfigureAwait(false);
            var deletedTasks = new List<Task<IDomainModelResult<IRecording>>>();
            var affectedAiringIdsForDeletedRecordings = new List<string>();
            // Result.Result unwraps the service's result object to its recording collection. An
            // empty collection means no deletes, an empty recording list in the response and no
            // airing events.
            foreach (var singleRecordingToDelete in relatedRecordingsTask.Result.Result)
            {
                // Comparing with true means only recordings flagged as finished are deleted. Any
                // others are skipped and never appear in the response.
                if (singleRecordingToDelete.IsRecordingFinished == true)
                {
                    var deletedTask = _RecordingService.DeleteRecording(singleRecordingToDelete, cancellationToken);
                    // The continuation publishes the per-recording change as soon as that one
                    // delete succeeds. Its task is not kept, so ExecuteAsync does not wait for
                    // these events, and they may arrive before or after the airing events.
                    deletedTask.ContinueWith(async (taskDel) =>
                    {
                        if (taskDel.IsCompleted && taskDel.Result.IsSuccessful)
                        {
                            await PublishRecordingChange(singleRecordingToDelete, RecordingChangeType.RecordingForAiringDeleted).ConfigureAwait(false);
                        }
                    });
                    deletedTasks.Add(deletedTask);
                }
            }
            // From here on every delete task has finished, so reading Result in the loop below
            // does not block.
            await Task.WhenAll(deletedTasks).ConfigureAwait(false);
            var deletedRecordings = new List<IRecording>();
            var httpResponses = new List<HttpResponse>();
            foreach (var deletedTask in deletedTasks)
            {
                if (deletedTask.Result.IsSuccessful)
                {
                    // Only results that carry HTTP data add their responses. Other successful
                    // results still count as deleted.
                    if (deletedTask.Result is HttpDomainModelResult<IRecording> serviceResult)
                    {
                        httpResponses.AddRange(serviceResult.HttpResponses);
                    }

                    var deletedRecording = deletedTask.Result.Result;
                    deletedRecordings.Add(deletedRecording);

                    // The Contains check keeps the airing ids unique. For example, deleting three
                    // recordings with airing ids A, A and B leaves the list as A, B, and two
                    // airing events are published.
                    if (affectedAiringIdsForDeletedRecordings.Contains(deletedRecording.AiringId) is false)
                    {
                        affectedAiringIdsForDeletedRecordings.Add(deletedRecording.AiringId);
                    }

                    // The returned report task is not awaited, so reporting runs alongside the
                    // rest of the method.
                    ReportDeletedRecording(deletedRecording);
                }
                else
                {
                    ReportDeletedRecordingFailed(deletedTask.Result.Result);
                }
            }

            // The response is built before the airing events are published, so its content depends
            // only on the delete results.
            var response = new ResponseModel
            {
                User = userTask.Result,
                Result = new HttpDomainModelResult<ICollection<IRecording>>(deletedRecordings, httpResponses.ToArray())
            };

            await PublishAiringChanges(affectedAiringIdsForDeletedRecordings, RecordingChangeType.RecordingForAiringDeleted).ConfigureAwait(false);

            return response;
        }

        /// <summary>
        /// Publishes one RecordingChangedContext keyed by the recording id, with the recording
        /// converted to the message model. A null recording publishes nothing and returns an
        /// already completed task.
        /// </summary>
        private Task PublishRecordingChange(IRecording? recording, RecordingChangeType changeType)
        {
            if (recording != null)
            {
                return _PublishSubscribeBus.Publish(new RecordingChangedContext()
                {
                    TargetId = recording.Id,
                    Recording = _DomainRecordingToRecordingConverter.Convert(recording),
                    ChangeType = changeType
                });
            }
            else
            {
                return Task.FromResult<IRecording?>(null);
            }
        }

        /// <summary>
        /// Publishes one RecordingsForAiringUpdatedContext per airing id, using the id as both
        /// target and airing, and completes when every publish has finished. An empty list
        /// completes at once, and null publishes nothing.
        /// </summary>
        private Task PublishAiringChanges(ICollection<string>? airingIds, RecordingChangeType changeType)
        {
            if (airingIds != null)
            {
                return Task.WhenAll(airingIds.Select(airingId => _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
                {
                    TargetId = airingId,
                    AiringId = airingId,
                    ChangeType = changeType
                })));
            }
            else
            {
                return Task.FromResult(airingIds);
            }
        }

        /// <summary>
        /// Gathers the active account converted to its data-model form, the device information
        /// derived from system information, and the client identifier. It then reports a deletion
        /// message for the recording's airing, stamped with local time from DateTime.Now.
        /// </summary>
        private async Task ReportDeletedRecording(IRecording recordingToDelete)
        {
            var airing = recordingToDelete.Airing;
            var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
            var client = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(new RecordingDeletedMessage<IAiring>(
                airing,
                DateTime.Now,
                deviceInformation,
                account,
                client,
                CCInvocationPoints.NOT_YET_DEFINED,
                CCMessageTrigger.RecordingDeleted)).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the same context as ReportDeletedRecording but sends a deletion-failed message
        /// with the matching failure trigger.
        /// </summary>
        private async Task ReportDeletedRecordingFailed(IRecording recordingToDelete)
        {
            var airing = recordingToDelete.Airing;
            var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
            var client = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(new RecordingDeletedFailedMessage<IAiring>(
                airing,
                DateTime.Now,
                deviceInformation,
                account,
                client,
                CCInvocationPoints.NOT_YET_DEFINED,
                CCMessageTrigger.RecordingDeletedFailed)).ConfigureAwait(false);
        }

        /// <summary>
        /// Extends the base response with the user loaded at the start of ExecuteAsync, so callers
        /// get the user alongside the deleted recordings.
        /// </summary>
        public class ResponseModel : BaseResponseModel<ICollection<IRecording>>
        {
            public IUser? User;
        }
    }
}
