/*
 * Deletes every recording grouped with a given one. The command takes one IRecording but delegates
 * to DeleteAllRecordingsForUser, and its response type is that use case's ResponseModel. The
 * constructor takes nine dependencies, keeping four in virtual properties and five in null-checked
 * private fields. CanExecute admits a recording only when it is flagged as part of a series or
 * grouping. Execute builds a new use case from all nine dependencies on each call and returns that
 * use case's task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Model;
using ResponseModel = Bellelin.TV.Application.UseCases.DeleteAllRecordingsForUser.ResponseModel;
using IUser = Bellelin.TV.DomainModel.IUser;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
  public class DeleteRelatedRecordingsCommand : BaseContextualCommand<IRecording, ResponseModel>, IDeleteRecordingsCommand
  {
    /// <summary>
    /// These fields exist only to be handed to DeleteAllRecordingsForUser in Execute.
    /// </summary>
    private readonly IReportingService _DataCollectionReportingService;
    private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
    private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
    private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
    private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

    public DeleteRelatedRecordingsCommand(IValueProvider<IUser> userProvider,
                                  IRecordingService recordingService,
                                  IPublisher publishSubscribeBus,
                                  IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter,
                                  IReportingService dataCollectionReportingService,
                                  IReadOnlyAccountProvider readOnlyAccountProvider,
                                  IValueProvider<ISystemInformation> systemInformationProvider,
                                  IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
                                  IValueProvider<ClientIdentifier> clientIdentifierProvider)
    {
      // These four are assigned without a null check. The following five throw
      // ArgumentNullException at construction when passed null.
      UserProvider = userProvider;
      RecordingService = recordingService;
      PublishSubscribeBus = publishSubscribeBus;
      DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;

      _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
      _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
      _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
      _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
      _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
    }

    /// <summary>
    /// Execute reads these through virtual getters, so a subclass override changes the dependencies
    /// the use case receives.
    /// </summary>
    protected virtual IValueProvider<IUser> UserProvider { get; }
    protected virtual IRecordingService RecordingService { get; }
    protected virtual IPublisher PublishSubscribeBus { get; }
    protected virtual IConverter<IRecording, Recording> DomainRecordingToMessageRecordingConverter { get; }

    protected override bool CanExecute(IRecording parameter)
    {
      // A recording that is null, or whose IsPartOfSeriesOrGrouping is anything other than true,
      // is rejected. For example, a standalone recording with the flag false fails this check even
      // though it is non-null.
      return parameter != null && parameter.IsPartOfSeriesOrGrouping == true;
    }
    

    protected override Task<ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
    {
      // Only the one recording is passed on, and the use case is left to work out which related
      // recordings are affected. The use case's task is returned unawaited, so its faults and
      // cancellation reach the caller directly.
      return new DeleteAllRecordingsForUser(RecordingService, UserProvider, PublishSubscribeBus, DomainRecordingToMessageRecordingConverter, _DataCollectionReportingService, _ReadOnlyAccountProvider,
        _SystemInformationProvider, _DeviceInformationConverter, _ClientIdentifierProvider).Execute(parameter, cancellationToken);
    }
  }
}
