/*
 * Unschedules a recording and, when that succeeds, refreshes its status and publishes change
 * messages before the response completes. Execute chains each step onto one TaskCompletionSource
 * with ContinueTask: first the unschedule call, then RequestStatusRefresh on the recording it
 * returned, then a recording-change and an airing-change message published together. An
 * unsuccessful unschedule result is returned as is, with no refresh and no messages. The final
 * task is passed through FindAndConvertWebExceptionToBaseResponseModel before it reaches the
 * caller.
 */
#region NameSpaces

using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using System;
using System.Threading.Tasks;
using MessageModel = Bellelin.TV.Messages.Model;

#endregion

namespace DrabeTec.Host.Common.UseCases
{
	public sealed class UnscheduleRecording
	{
		#region Public Methods

		/// <summary>
		/// Execute command UnscheduleRecording.
		/// </summary>
		public Task<ResponseModel> Execute(IRecording recording)
		{
			TaskCompletionSource<ResponseModel> tcs = new();

			Task<IDomainModelResult<IRecording>> unscheduleRecordingTask = _RecordingService.UnscheduleRecording(recording);
			tcs.ContinueTask(unscheduleRecordingTask, () =>
			{
				ResponseModel response = new()
				{
					Result = unscheduleRecordingTask.Result
				};

				if (!response.Result.IsSuccessful)
				{
					tcs.TrySetResult(response);
					return;
				}

				// The refresh runs on the recording returned by the service, not on the recording
				// that was passed in.
				Task requestStatusRefreshTask = response.Result.Result.RequestStatusRefresh();
				tcs.ContinueTask(requestStatusRefreshTask, () =>
				{
					if (response.Result.IsSuccessful)
					{
						Task recordingChangedTask;
						RecordingChangeType airingRecordingChangeType;
						// Null flags count as false here. With IsRecordingNow null and
						// IsRecordingFinished false the change is Deleted. With IsRecordingNow
						// true it is Updated. The airing message uses the same change type.
						if (!response.Result.Result.IsRecordingNow.GetValueOrDefault(false) && !response.Result.Result.IsRecordingFinished.GetValueOrDefault(false))
						{
							recordingChangedTask = PublishRecordingChange(response.Result.Result, RecordingChangeType.Deleted);
							airingRecordingChangeType = RecordingChangeType.Deleted;
						}
						else
						{
							recordingChangedTask = PublishRecordingChange(response.Result.Result, RecordingChangeType.Updated);
							airingRecordingChangeType = RecordingChangeType.Updated;
						}

						// The airing id comes from the recording that was passed in. A recording
						// without an airing publishes a message whose AiringId is null.
						tcs.ContinueTask(Task.WhenAll(recordingChangedTask, PublishAiringChange(recording.Airing?.Id, airingRecordingChangeType)), () =>
						{
							tcs.TrySetResult(response);
							return;
						});
					}
					else
					{
						tcs.TrySetResult(response);
						return;
					}
				});
			});

			return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IRecording>();
		}

		#endregion Public Methods

		#region Constructors

		/// <summary>
		/// All three dependencies are required, and a null one throws ArgumentNullException.
		/// </summary>
		public UnscheduleRecording(IRecordingService recordingService,
							IPublisher publishSubscribeBus,
							IConverter<IRecording, Bellelin.TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
		{
			_RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
			_PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
			_DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
		}

		#endregion

		#region Private Methods

		private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
		{
			// A null recording gives a completed task and nothing is published, so Task.WhenAll
			// can still finish.
			return recording == null
				? Task.FromResult<object>(null)
				: _PublishSubscribeBus.Publish(new RecordingChangedContext
				{
					Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
					ChangeType = changeType
				});
		}

		/// <summary>
		/// The message is published even when airingId is null.
		/// </summary>
		private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
		{
			return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext
			{
				AiringId = airingId,
				ChangeType = changeType
			});
		}

		#endregion Private Methods

		#region Private Fields

		readonly IRecordingService _RecordingService;
		readonly IPublisher _PublishSubscribeBus;
		readonly IConverter<IRecording, MessageModel.Recording> _DomainRecordingToMessageRecordingConverter;

		#endregion

		#region Response Model

		/// <summary>
		/// Carries the domain result of the unschedule call. Its success flag decides whether any
		/// refresh or publishing happens.
		/// </summary>
		public class ResponseModel : BaseResponseModel<IRecording> { }

		#endregion
	}
}
