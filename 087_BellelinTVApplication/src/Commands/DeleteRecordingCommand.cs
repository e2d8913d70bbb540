/*
 * Adapts the delete-one-recording operation to the contextual command base. The command accepts a
 * single IRecording, rejects null, and hands the work to a newly built DeleteRecordingForUser use
 * case, whose task becomes the command's result. The constructor takes nine dependencies and keeps
 * four in virtual properties and five in private fields. Execute passes all nine to a new use case
 * on every call, so no use-case instance is shared between executions.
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
using ResponseModel = Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel;
using IUser = Bellelin.TV.DomainModel.IUser;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
  public class DeleteRecordingCommand : BaseContextualCommand<IRecording, ResponseModel>
  {
    /// <summary>
    /// These five dependencies are read only in Execute, where they are passed straight into the
    /// use case's constructor.
    /// </summary>
    private readonly IReportingService _DataCollectionReportingService;
    private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
    private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
    private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
    private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

    public DeleteRecordingCommand(IValueProvider<IUser> userProvider,
                                  IRecordingService recordingService,
                                  IPublisher publishSubscribeBus,
                                  IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter,
                                  IReportingService dataCollectionReportingService,
                                  IReadOnlyAccountProvider readOnlyAccountProvider,
                                  IValueProvider<ISystemInformation> systemInformationProvider,
                                  IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
                                  IValueProvider<ClientIdentifier> clientIdentifierProvider)
    {
      // These four are stored as given, with no null check. The five fields below instead throw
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
    /// Execute reads these through the virtual getters, so a subclass that overrides one changes
    /// what the use case receives.
    /// </summary>
    protected virtual IValueProvider<IUser> UserProvider { get; }
    protected virtual IRecordingService RecordingService { get; }
    protected virtual IPublisher PublishSubscribeBus { get; }
    protected virtual IConverter<IRecording, Recording> DomainRecordingToMessageRecordingConverter { get; }

    protected override bool CanExecute(IRecording parameter)
    {
      // No other property of the recording is checked here.
      return parameter != null;
    }

    protected override Task<ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
    {
      // A new use case is constructed for each call, and its task is returned without being
      // awaited. Faults and cancellation from the use case therefore reach the caller through that
      // same task.
      return new DeleteRecordingForUser(RecordingService, UserProvider, PublishSubscribeBus, DomainRecordingToMessageRecordingConverter, _DataCollectionReportingService, _ReadOnlyAccountProvider,
        _SystemInformationProvider, _DeviceInformationConverter, _ClientIdentifierProvider).Execute(parameter, cancellationToken);
    }
  }
}
