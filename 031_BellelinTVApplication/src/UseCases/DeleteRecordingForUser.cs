/*
 * Deletes one recording for the current user. ExecuteAsync starts the user lookup and the delete
 * together. It waits for both, then returns the delete's result alongside the user. Only a
 * successful delete triggers two concurrent publications: a recording-deleted message and an
 * airing-changed message, both marked Deleted.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class DeleteRecordingForUser
    {
        private readonly IRecordingService _RecordingService;
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;

        /// <summary>
        /// Turns the domain recording into the message model carried by the recording-changed
        /// publication.
        /// </summary>
        private readonly IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        public DeleteRecordingForUser(IRecordingService recordingService, IReadOnlyUserProvider userProvider, IPublisher publishSubscribeBus, IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException("domainRecordingToMessageRecordingConverter");
        }

        public Task<ResponseModel> Execute(IRecording recording)
        {
            return ExecuteAsync(recording).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IRecording>();
        }

        private async Task<ResponseModel> ExecuteAsync(IRecording recording)
        {
            var getUserTask = _UserProvider.GetCurrentUser();
            // The delete starts without waiting for the user, so both requests are in flight
            // together.
            var deleteRecordingTask = _RecordingService.DeleteRecording(recording);

            // A failed user lookup leaves User null; the delete's result is still returned.
            await deleteRecordingTask.ConfigureAwait(false);
            // Awaiting Task.WhenAny over the single user task waits for it to finish without
            // rethrowing its exception, which is why Status is checked before reading Result.
            await Task.WhenAny(getUserTask).ConfigureAwait(false);

            var response = new ResponseModel()
            {
                User = getUserTask.Status == TaskStatus.RanToCompletion ? getUserTask.Result : null,
                Result = deleteRecordingTask.Result
            };

            // A failed delete is returned as is, with no publication.
            if (deleteRecordingTask.Result.IsSuccessful)
            {
                // The published recording is the one passed in rather than the one returned by the
                // delete, and the response waits for both publications.
                await Task.WhenAll(
                        PublishRecordingChange(recording, RecordingChangeType.Deleted),
                        PublishAiringChange(recording.AiringId, RecordingChangeType.Deleted)
                    ).ConfigureAwait(false);
            }

            return response;
        }

        /// <summary>
        /// A null recording yields an already completed task instead of a publication.
        /// </summary>
        private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
        {
            Task publish = Task.FromResult<object>(null);

            if (recording != null)
            {
                publish = _PublishSubscribeBus.Publish(new RecordingChangedContext()
                {
                    Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                    ChangeType = changeType
                });
            }

            return publish;
        }

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
            {
                AiringId = airingId,
                ChangeType = changeType
            });
        }

        /// <summary>
        /// Carries the delete's result together with the current user.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IRecording>
        {
            public IUser User;
        }
    }
}
