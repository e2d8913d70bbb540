/*
 * Deletes a set of recordings through the recording service and, when the service reports success,
 * announces the deletion on the publish/subscribe bus. The current-user lookup and the delete run
 * concurrently, and the response pairs the delete result with the user when that lookup completed.
 * After a successful delete, a recording message and an airing message are published for each
 * recording, all in parallel, and the response is returned only once every publish has finished.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Conversion;
    using DomainModelServices;
    using ResponseModels;
    using Core.PublishSubscribePattern.TaskBased;
    using DomainModel;
    using Messages;
    using Messages.Model;
    using Core.Providers.TaskBased;
    using System.Threading;

    public sealed class DeleteRecordingsForUser
    {
        private readonly IRecordingService _RecordingService;
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        /// <summary>
        /// Maps each domain recording to the message model carried by RecordingChangedContext.
        /// </summary>
        private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;

        public DeleteRecordingsForUser(IRecordingService recordingService, IReadOnlyUserProvider userProvider, IPublisher publishSubscribeBus, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));

            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        /// <summary>
        /// The cancellation token may be null and is handed only to the delete; the user lookup and
        /// the publishes never receive it.
        /// </summary>
        public Task<ResponseModel> Execute(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            return ExecuteAsync(recordings, cancellationToken).FindAndConvertWebExceptionToBaseResponseModel();
        }

        private async Task<ResponseModel> ExecuteAsync(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            // Both calls are issued before either is awaited, so the user lookup and the delete
            // run at the same time.
            var getUserTask = _UserProvider.GetCurrentUser();
            var deleteRecordingTask = _RecordingService.DeleteRecordings(recordings, cancellationToken);

            // If the delete faults, the exception is raised here and nothing is published. A
            // failed user lookup only leaves User null.
            await deleteRecordingTask.ConfigureAwait(false);
            // WhenAny completes when the user task finishes in any state and does not rethrow its
            // exception, which is why the Status check below is needed before reading Result.
            await Task.WhenAny(getUserTask).ConfigureAwait(false);

            var response = new ResponseModel { User = getUserTask.Status == TaskStatus.RanToCompletion ? getUserTask.Result : null, Result = deleteRecordingTask.Result };

            // Nothing is published for an unsuccessful delete, but the response still carries the
            // failed result.
            if (deleteRecordingTask.Result.IsSuccessful)
            {
                var tasks = new List<Task>();
                tasks.Add(PublishRecordingsChange(recordings, RecordingChangeType.Delete));
                // Airing ids are not de-duplicated: three recordings, two of which share an
                // airing, publish three recording messages and three airing messages, two of them
                // for the same id.
                tasks.Add(PublishAiringsChange(recordings.Select(recording => recording.Airing.Id), RecordingChangeType.Delete));
                await Task.WhenAll(tasks).ConfigureAwait(false);
            }
            return response;
        }

        private Task PublishRecordingsChange(IEnumerable<IRecording> recordings, RecordingChangeType changeType)
        {
            if (recordings != null)
            {
                // ToList starts every publish at once, so WhenAll awaits them together instead of
                // enumerating lazily.
                return Task.WhenAll(recordings.Select(recording => _PublishSubscribeBus.Publish(new RecordingChangedContext{Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording), ChangeType = changeType})).ToList());
            }
            // A null sequence yields an already completed task, so the caller's WhenAll is not
            // held up by it.
            return Task.FromResult<object>(null);
        }

        private Task PublishAiringsChange(IEnumerable<string> airingIds, RecordingChangeType changeType)
        {
            return Task.WhenAll(airingIds.Select(airingId => PublishAiringChange(airingId, changeType)).ToList());
        }

        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext{AiringId = airingId, ChangeType = changeType});
        }

        public class ResponseModel : BaseResponseModel<IEnumerable<IRecording>>
        {
            public IUser User;
        }
    }
}
