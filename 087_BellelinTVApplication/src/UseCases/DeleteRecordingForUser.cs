/*
 * Deletes a recording for the current user, then publishes the change and sends a usage report.
 * Execute starts the deletion and the user lookup together. If the service's result reports
 * success, it refreshes the deleted recording's status, publishes a recording change and an airing
 * change on the bus, and starts a success report. Otherwise it starts a failure report. The
 * response carries the service's delete result and the user, or no user if the lookup did not
 * complete. Each report reads the account, device information and client identifier fresh from the
 * injected providers.
 */
namespace Bellelin.TV.Application.UseCases
{
  using System;
  using System.Threading;
  using System.Threading.Tasks;
  using Bellelin.Core.Conversion;
  using Bellelin.Core.Providers.TaskBased;
  using Bellelin.DeviceManagement;
  using Bellelin.TV.Application.ResponseModels;
  using Bellelin.TV.Core;
  using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
  using Bellelin.TV.DataModel;
  // using Bellelin.TV.Domain.Interactions.Media; // no part declares this namespace; nothing here uses it
  using Bellelin.TV.DomainModel;
  using Bellelin.TV.DomainModelServices;
  using Bellelin.TV.Instrumentation.RecordingMessages;
  using Bellelin.TV.Instrumentation.Reporting;
  using Bellelin.TV.Messages;
  using Bellelin.TV.Messages.Model;
  using Bellelin.TV.Model;
  using UIInvocationPoint = Bellelin.TV.Application.Models.CCInvocationPoints;
  using MessageTrigger = Bellelin.TV.Application.Models.CCMessageTrigger;
  using IUser = Bellelin.TV.DomainModel.IUser;
  using Recording = Bellelin.TV.Messages.Model.Recording;

  public sealed class DeleteRecordingForUser
  {
    /// <summary>
    /// Response returned to callers. Result holds the delete service's own result object, which
    /// carries IsSuccessful and the deleted recording; User is set only when the user lookup
    /// completed.
    /// </summary>
    public class ResponseModel : BaseResponseModel<IRecording>
    {
      public IUser User;
    }

    private readonly IRecordingService _RecordingService;
    private readonly IValueProvider<IUser> _UserProvider;

    private readonly IPublisher _PublishSubscribeBus;

    private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;

    private readonly IReportingService _DataCollectionReportingService;
    private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
    private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
    private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
    private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

    /// <summary>
    /// Each of the nine dependencies is required; a null argument throws ArgumentNullException
    /// naming that parameter.
    /// </summary>
    public DeleteRecordingForUser(
        IRecordingService recordingService
      , IValueProvider<IUser> userProvider
      , IPublisher publishSubscribeBus
      , IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter
      , IReportingService dataCollectionReportingService
      , IReadOnlyAccountProvider readOnlyAccountProvider
      , IValueProvider<ISystemInformation> systemInformationProvider
      , IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter
      , IValueProvider<ClientIdentifier> clientIdentifierProvider
      )
    {
      this._RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
      this._UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
      this._PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
      this._DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));

      this._DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
      this._ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new System.ArgumentNullException(nameof(readOnlyAccountProvider));
      this._SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
      this._DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
      this._ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
    }

    public Task<ResponseModel> Execute(IRecording recording, CancellationToken? cancellationToken)
    {
      // Hands the running task to the ExceptionExtensions helper, so any conversion of exceptions
      // into a response happens there rather than in ExecuteAsync.
      return ExceptionExtensions.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IRecording>(this.ExecuteAsync(recording, cancellationToken));
    }

    private async Task<ResponseModel> ExecuteAsync(IRecording recording, CancellationToken? cancellationToken)
    {
      // Both tasks are started before any await, so the user lookup runs alongside the delete
      // instead of after it.
      var userTask = this._UserProvider.GetValue(cancellationToken);
      var deleteTask = this._RecordingService.DeleteRecording(recording, cancellationToken);

      // Both tasks finish here, so the .Result reads below do not block. If the delete faults,
      // the await rethrows, and no publish or usage report is sent. A failed or cancelled user
      // lookup only leaves User null.
      await deleteTask.ConfigureAwait(false);
      await Task.WhenAny(userTask).ConfigureAwait(false);

      var result = new ResponseModel
      {
        User = userTask.Status == TaskStatus.RanToCompletion ? userTask.Result : null,
        Result = deleteTask.Result
      };

      // Success comes from the service's result object, not from the task. A delete that completes
      // but reports failure goes to the failure report branch.
      if (result.Result.IsSuccessful)
      {
        IRecording deletedRecording = result.Result.Result;

        if (deletedRecording is not null)
        {
          // The status refresh is awaited before publishing, so subscribers are notified only
          // after it finishes. It is skipped when the service result carries no recording.
          await deletedRecording.RequestStatusRefresh().ConfigureAwait(false);
        }

        // The two publishes run concurrently. The recording change uses the recording returned by
        // the service; the airing change uses the airing id of the recording passed in, or null
        // when that recording has no Airing.
        await Task.WhenAll(
            this.PublishRecordingChange(deletedRecording, RecordingChangeType.Deleted)
          , this.PublishAiringChange(recording.Airing?.Id, RecordingChangeType.Deleted)
          ).ConfigureAwait(false);

        // The returned task is not awaited, so the response is returned without waiting for the
        // report to be sent.
        this.ReportDeletedRecording(recording);
      }
      else
      {
        // Like the success report, this runs without being awaited, so the response is returned
        // without waiting for it.
        this.ReportDeletedRecordingFailed(recording);
      }

      return result;
    }

    /// <summary>
    /// Publishes a RecordingChangedContext keyed by the recording's id, converting the domain
    /// recording into its message form.
    /// </summary>
    private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
    {
      if (recording != null)
      {
        return this._PublishSubscribeBus.Publish(
                new RecordingChangedContext()
                {
                  TargetId = recording.Id,
                  Recording = this._DomainRecordingToMessageRecordingConverter.Convert(recording),
                  ChangeType = changeType
                }
              , null
          );
      }

      // With no recording nothing is published, and an already completed task is returned so the
      // WhenAll above still finishes.
      return Task.FromResult(default(object));
    }
    private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
    {
      // The airing id is used both as the target and as the airing field. A null id is still
      // published.
      return this._PublishSubscribeBus.Publish(
        new RecordingsForAiringUpdatedContext()
        {
          TargetId = airingId,
          AiringId = airingId,
          ChangeType = changeType
        }
      , null
      );
    }

    /// <summary>
    /// Collects the active account, converted device information and client identifier, then
    /// reports the deletion against the recording's airing, timestamped with local time.
    /// </summary>
    private async Task ReportDeletedRecording(IRecording recordingToDelete)
    {
      DataModel.IAccount account = this._ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

      var systemInformation = await this._SystemInformationProvider.GetValue().ConfigureAwait(false);

      DataModel.IDeviceInfo deviceInfo = this._DeviceInformationConverter.Convert(systemInformation);

      var clientIdentifier = await this._ClientIdentifierProvider.GetValue().ConfigureAwait(false);
      IAiring airing = recordingToDelete.Airing;

      await this._DataCollectionReportingService.Report(
          new RecordingDeletedMessage<IAiring>(airing,
                                               DateTime.Now,
                                               deviceInfo,
                                               account,
                                               clientIdentifier,
                                               UIInvocationPoint.NOT_YET_DEFINED,
                                               MessageTrigger.RecordingDeleted)
        ).ConfigureAwait(false);
    }

    /// <summary>
    /// Builds the same context as ReportDeletedRecording. Only the message type and the trigger
    /// differ, so changes to the shared fields must be made in both methods.
    /// </summary>
    private async Task ReportDeletedRecordingFailed(IRecording recordingToDelete)
    {
      DataModel.IAccount account = this._ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

      var systemInformation = await this._SystemInformationProvider.GetValue().ConfigureAwait(false);

      DataModel.IDeviceInfo deviceInfo = this._DeviceInformationConverter.Convert(systemInformation);

      var clientIdentifier = await this._ClientIdentifierProvider.GetValue().ConfigureAwait(false);
      IAiring airing = recordingToDelete.Airing;

      await this._DataCollectionReportingService.Report(
          new RecordingDeletedFailedMessage<IAiring>(airing,
                                               DateTime.Now,
                                               deviceInfo,
                                               account,
                                               clientIdentifier,
                                               UIInvocationPoint.NOT_YET_DEFINED,
                                               MessageTrigger.RecordingDeletedFailed)
        ).ConfigureAwait(false);
    }
  }
}
