/*
 * Cancels a scheduled recording and publishes the change that follows. After a successful
 * unschedule, the returned recording's status is refreshed first, so its recording-now and
 * finished flags reflect the new state. Those flags decide whether subscribers hear that the
 * recording was deleted or updated. A recording message and an airing message are then published
 * together. Execute wraps the work so web exceptions become a response model.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.UseCases {
   public sealed class UnscheduleRecording {
      #region Members
      private readonly IRecordingService _RecordingService;
      private readonly IPublisher _PublishSubscribeBus;
      private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
      #endregion

      #region Constructor
      /// <summary>
      /// Every dependency is required; a null argument throws ArgumentNullException.
      /// </summary>
      public UnscheduleRecording(
            IRecordingService recordingService,
            IPublisher publishSubscribeBus,
            IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter) {

         this._RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
         this._PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
         this._DomainRecordingToMessageRecordingConverter = 
            domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
      }
      #endregion

      public Task<ResponseModel> Execute(IRecording recording) {
         return ExecuteAsync(recording).FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IRecording>();
      }

      /// <summary>
      /// recording must not be null, because recording.Airing is read after a successful
      /// unschedule.
      /// </summary>
      private async Task<ResponseModel> ExecuteAsync(IRecording recording) {
         var recordingUnscheduleResult = await _RecordingService.UnscheduleRecording(recording).ConfigureAwait(false);
         var response = new ResponseModel { Result = recordingUnscheduleResult };
         if(response.Result.IsSuccessful) {
            // The refresh must complete before the flags below are read; otherwise the change type
            // would come from the status before unscheduling.
            if (response.Result.Result != null) {
               await response.Result.Result.RequestStatusRefresh().ConfigureAwait(false);
            }
            // A recording that is neither in progress nor finished, or a missing one, counts as
            // Deleted; one still recording or already finished counts as Updated, for example a
            // cancelled in-progress recording that keeps its partial content.
            var unscheduleType = response.Result.Result?.IsRecordingNow != true && response.Result.Result?.IsRecordingFinished != true ?
               RecordingChangeType.Deleted : RecordingChangeType.Updated;

            // A success may carry no recording; then only the airing change is published.
            await Task.WhenAll(PublishRecordingChange(response.Result.Result, unscheduleType),
               PublishAiringChange(recording.Airing?.Id, unscheduleType)).ConfigureAwait(false);
         }
         return response;
      }

      /// <summary>
      /// A null recording returns a completed task, so the combined wait still finishes.
      /// </summary>
      private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType) {
         if (recording != null) {
            return this._PublishSubscribeBus.Publish(new RecordingChangedContext {
               Recording = this._DomainRecordingToMessageRecordingConverter.Convert(recording),
               ChangeType = changeType
            });
         }
         return Task.FromResult(default(object));
      }

      /// <summary>
      /// airingId is null when the recording has no airing, and the message is published anyway.
      /// </summary>
      private Task PublishAiringChange(string airingId, RecordingChangeType changeType) {
         return this._PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext {
            AiringId = airingId,
            ChangeType = changeType
         });
      }

      /// <summary>
      /// Carries only the unschedule result; there is no user on this response.
      /// </summary>
      public class ResponseModel : BaseResponseModel<IRecording> {
      }
   }
}
