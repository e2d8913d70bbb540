/*
 * Unschedules a recording through the recording service and wraps the outcome in a response model.
 * On success it reads the returned recording's state, publishes a recording change and an airing
 * change on the publish-subscribe bus together, then sends a cancellation report. On failure it
 * sends only a failed-cancellation report. Both report methods build the same context from the
 * active account, system information and client identifier before handing a message to the
 * reporting service.
 */
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System.Threading;
using System.Threading.Tasks;
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Instrumentation;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Model;
using Bellelin.DeviceManagement;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.UseCases
{
	public sealed class UnscheduleRecording
	{
		/// <summary>
		/// Response returned to callers, carrying the service result and its success flag and
		/// recording.
		/// </summary>
		public class ResponseModel : BaseResponseModel<IRecording> { };

		private readonly IRecordingService _RecordingService;
		private readonly IPublisher _PublishSubscribeBus;
		private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
		private readonly IReportingService _DataCollectionReportingService;
		private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
		private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
		private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
		private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

		/// <summary>
		/// Every dependency is required; a null argument throws ArgumentNullException, so the other
		/// methods use the fields without null checks.
		/// </summary>
		public UnscheduleRecording(IRecordingService recordingService, IPublisher publishSubscribeBus, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter, IReportingService dataCollectionReportingService, IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<ISystemInformation> systemInformationProvider, IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<ClientIdentifier> clientIdentifierProvider)
		{
			_RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
			_PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
			_DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
			_DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
			_ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
			_SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
			_DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
			_ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
		}

		/// <summary>
		/// Passes the task from ExecuteAsync to
		/// ExceptionExtensions.FindAndConvertWebExceptionToBaseResponseModel, and the task that
		/// call produces is what callers receive.
		/// </summary>
		public Task<ResponseModel> Execute(IRecording recording, CancellationToken? cancellationToken)
		{
			return ExceptionExtensions.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IRecording>(ExecuteAsync(recording, cancellationToken));
		}

		private async Task<ResponseModel> ExecuteAsync(IRecording recording, CancellationToken? cancellationToken)
		{
			// The service result is stored whole, so callers see the same success flag and
			// recording that drive the branches below.
			var result = new ResponseModel() { Result = await _RecordingService.UnscheduleRecording(recording, cancellationToken).ConfigureAwait(false) };
			if (result.Result.IsSuccessful)
			{
				if (result.Result.Result is not null)
				{
					// Awaited before the change type is derived, so IsRecordingNow and
					// IsRecordingFinished are read only after the refresh request completes.
					await result.Result.Result.RequestStatusRefresh().ConfigureAwait(false);
				}
				// Deleted unless the returned recording reports IsRecordingNow or
				// IsRecordingFinished as true; for example a recording still in progress yields
				// Changed, while a null recording makes both checks not true and yields Deleted.
				var changeType = (result.Result.Result?.IsRecordingNow != true && result.Result.Result?.IsRecordingFinished != true) ? RecordingChangeType.Deleted : RecordingChangeType.Changed;
				// Both publications start before either is awaited, and WhenAll finishes only when
				// both tasks have completed.
				await Task.WhenAll(
					PublishRecordingChange(result.Result.Result, changeType),
					PublishAiringChange(recording.Airing?.Id, changeType)
				).ConfigureAwait(false);
				ReportUnscheduleRecording(recording);
			}
			else
			{
				ReportUnscheduleRecordingFailed(recording);
			}

			return result;
		}

		/// <summary>
		/// Publishes nothing when the service returned no recording; otherwise the message carries
		/// the converted recording and uses its Id as the target.
		/// </summary>
		private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
		{
			if (recording is not null)
			{
				return _PublishSubscribeBus.Publish(new RecordingChangedContext()
				{
					TargetId = recording.Id,
					Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
					ChangeType = changeType
				});
			}
			// A completed task stands in for the skipped publish so the caller's WhenAll still has
			// a task to await.
			return Task.FromResult<object?>(null);
		}

		/// <summary>
		/// The airing id goes into both TargetId and AiringId, taken from the recording the caller
		/// passed in rather than from the one the service returned.
		/// </summary>
		private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
		{
			return _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext()
			{
				TargetId = airingId,
				AiringId = airingId,
				ChangeType = changeType
			});
		}

		private async Task ReportUnscheduleRecording(IRecording recordingToUnschedule)
		{
			var airing = recordingToUnschedule.Airing;
			// The active account is converted from the domain model to the data model form that
			// the report message takes.
			var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
			var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
			var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
			var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
			// The message is stamped with DateTime.Now, the local time when it is built, after
			// both provider values have been awaited.
			await _DataCollectionReportingService.Report(new Instrumentation.RecordingMessages.RecordingCancelledMessage<IAiring>(airing, DateTime.Now, deviceInformation, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelled)).ConfigureAwait(false);
		}
		/// <summary>
		/// Builds the same context as ReportUnscheduleRecording, but sends a failed-cancellation
		/// message with the matching trigger.
		/// </summary>
		private async Task ReportUnscheduleRecordingFailed(IRecording recordingToUnschedule)
		{
			var airing = recordingToUnschedule.Airing;
			var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
			var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
			var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
			var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
			await _DataCollectionReportingService.Report(new Instrumentation.RecordingMessages.RecordingCancelledFailedMessage<IAiring>(airing, DateTime.Now, deviceInformation, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelledFailed)).ConfigureAwait(false);
		}
	}
}
