/*
 * Deletes every finished recording related to a given recording and reports which deletions
 * succeeded. ExecuteAsync loads the user and the related recordings concurrently and starts one
 * delete per finished recording. After all deletes complete it collects the successful ones, their
 * HTTP responses and the distinct airing ids. It then publishes one airing-changed message per
 * airing before returning. Each recording-deleted message is sent from a per-delete continuation
 * instead of the main flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using IMessageRecording = Bellelin.TV.Messages.Model.IRecording;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class DeleteAllRecordingsForUser
    {
        private readonly IRecordingService _RecordingService;
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToRecordingConverter;

        public DeleteAllRecordingsForUser(IRecordingService recordingService, IReadOnlyUserProvider userProvider, IPublisher publishSubscribeBus, IConverter<IRecording, Messages.Model.Recording> domainRecordingToRecordingConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("recordingService");
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
            _DomainRecordingToRecordingConverter = domainRecordingToRecordingConverter ?? throw new ArgumentNullException("domainRecordingToRecordingConverter");
        }

        public Task<ResponseModel> Execute(IRecording recording)
        {
            return ExecuteAsync(recording).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ICollection<IRecording>>();
        }

        private async Task<ResponseModel> ExecuteAsync(IRecording recording)
        {
            // Both calls start before either is awaited, so the user lookup and the
            // related-recordings query run concurrently.
            var loadUserTask = _UserProvider.GetCurrentUser();
            var getRelatedRecordingsTask = _RecordingService.GetRelatedRecordings(RecordingsFilter.All, recording);

            await Task.WhenAll(loadUserTask, getRelatedRecordingsTask).ConfigureAwait(false);

            var deleteRecordingTasks = new List<Task<IDomainModelResult<IRecording>>>();
            var updatedAirings = new List<string>();

            foreach (var r in getRelatedRecordingsTask.Result.Result)
            {
                // A null IsRecordingFinished counts as unfinished, so such recordings are neither
                // deleted nor reported.
                if (r.IsRecordingFinished.GetValueOrDefault(false))
                {
                    var delTask = _RecordingService.DeleteRecording(r);

                    // This continuation is not awaited, so its publication can finish after
                    // Execute returns. It publishes the related recording that was just deleted.
                    delTask.ContinueWith(async (taskDel) =>
                    {
                        if (taskDel.IsCompleted && taskDel.Result.IsSuccessful)
                        {
                            await PublishRecordingChange(r, RecordingChangeType.Deleted).ConfigureAwait(false);
                        }
                    });

                    deleteRecordingTasks.Add(delTask);
                }
            }

            // If any delete task faults, this await throws and no response is built.
            await Task.WhenAll(deleteRecordingTasks).ConfigureAwait(false);

            var deletedRecordings = new List<IRecording>();
            var httpResponses = new List<HttpResponse>();
            foreach (var deleteRecordingTask in deleteRecordingTasks)
            {
                // Failed deletes are dropped silently; the response lists only recordings whose
                // delete succeeded.
                if (deleteRecordingTask.Result.IsSuccessful)
                {
                    // Only results of type HttpDomainModelResult contribute HTTP responses; other
                    // successful results add just the recording.
                    if (deleteRecordingTask.Result is HttpDomainModelResult<IRecording> httpResult)
                    {
                        httpResponses.AddRange(httpResult.HttpResponses);
                    }

                    // The recording reported and used for its airing id is the one returned by the
                    // delete, not the one from the related list.
                    var recordingMessage = deleteRecordingTask.Result.Result;
                    
                    deletedRecordings.Add(recordingMessage);

                    // Each airing id is kept once. For example, two deleted recordings of airing
                    // "a1" and one of "a2" give ["a1", "a2"], so two airing messages are sent.
                    if (!updatedAirings.Contains(recordingMessage.AiringId))
                    {
                        updatedAirings.Add(recordingMessage.AiringId);
                    }
                }
            }
            
            // The response is built first, but it is returned only after the airing publications
            // below complete.
            var response = new ResponseModel()
            {
                User = loadUserTask.Result,
                Result = new HttpDomainModelResult<ICollection<IRecording>>(deletedRecordings, httpResponses.ToArray())
            };

            await PublishAiringChanges(updatedAirings, RecordingChangeType.Deleted).ConfigureAwait(false);

            return response;
        }

        private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
        {
            Task publish = Task.FromResult<object>(null);

            if (recording != null)
            {
                publish = _PublishSubscribeBus.Publish(new RecordingChangedContext()
                {
                    Recording = _DomainRecordingToRecordingConverter.Convert(recording),
                    ChangeType = changeType
                });
            }

            return publish;
        }

        /// <summary>
        /// A null collection yields an already completed task. An empty one makes Task.WhenAll over
        /// no tasks, which also completes at once.
        /// </summary>
        private Task PublishAiringChanges(ICollection<string> airingIds, RecordingChangeType changeType)
        {
            Task publish = Task.FromResult<object>(null);

            if (airingIds != null)
            {
                publish = Task.WhenAll(airingIds.Select(airingId => _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
                {
                    AiringId = airingId,
                    ChangeType = changeType
                })));
            }

            return publish;
        }

        public class ResponseModel : BaseResponseModel<ICollection<IRecording>>
        {
            public IUser User;
        }
    }
}
