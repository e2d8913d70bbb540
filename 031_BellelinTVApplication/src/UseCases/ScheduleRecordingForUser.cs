/*
 * Schedules a recording of an airing for the current user and, on success, announces the change on
 * a publish/subscribe bus. The user is awaited first, then the scheduling call. Web exceptions
 * from scheduling are turned into a domain result instead of escaping. Only a successful result
 * triggers publishing: a recording-created message carrying the converted recording and an airing
 * update keyed by the airing id, sent concurrently.
 */
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;

#region 3th party namespaces
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages.Model;
#endregion

#region .Net namespaces
using System;
using System.Threading.Tasks;
#endregion

namespace Bellelin.TV.Application.UseCases {

   public sealed class ScheduleRecordingForUser {
      #region Members
      private readonly IRecordingService _RecordingService;
      private readonly IReadOnlyUserProvider _UserProvider;
      private readonly IPublisher _PublishSubscribeBus;
      private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
      #endregion

      #region Constructor
      /// <summary>
      /// All four dependencies are required; a null argument throws ArgumentNullException at
      /// construction.
      /// </summary>
      public ScheduleRecordingForUser(IRecordingService recordingService, IReadOnlyUserProvider userProvider, IPublisher publishSubscribeBus, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter) {
         this._RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
         this._UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
         this._PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
         this._DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException("domainRecordingToMessageRecordingConverter");
      }
      #endregion

      /// <summary>
      /// On success airing.Id is read, so a null airing would throw once scheduling succeeds.
      /// </summary>
      public async Task<ResponseModel> Execute(IAiring airing) {

         // The initializer awaits the user before scheduling begins, so the two calls run one
         // after the other, not concurrently.
         var response = new ResponseModel {
            User = await this._UserProvider.GetCurrentUser().ConfigureAwait(false),
            Result = await _RecordingService.ScheduleRecording(airing).FindAndConvertWebExceptionToDomainModelResult().ConfigureAwait(false)
         };

         // A failed result is returned as it is, with nothing published.
         if (response.Result.IsSuccessful)
            // Since it was a success, we can be sure to be dealing with a non-nullable value
            await Task.WhenAll(PublishRecordingChange(response.Result.Result, RecordingChangeType.Created),
               PublishAiringChange(airing.Id, RecordingChangeType.Created)).ConfigureAwait(false);

         return response;
      }

      /// <summary>
      /// A null recording yields an already completed task, so WhenAll can still finish and the
      /// airing message is still sent.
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
      /// The airing message is published even when no recording message is sent.
      /// </summary>
      private Task PublishAiringChange(string airingId, RecordingChangeType changeType) {
         return this._PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext {
            AiringId = airingId,
            ChangeType = changeType
         });
      }

      #region Nested Types
      /// <summary>
      /// Error is not set by Execute; failure details travel in Result.
      /// </summary>
      public class ResponseModel : BaseResponseModel<IRecording> {
         #region Properties
         public IUser User { get; set; }
         public IError Error { get; set; }
         #endregion
      }
      #endregion
   }
}
