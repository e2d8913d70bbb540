/*
 * Adapts the delete-several-recordings operation to the contextual command base. The command takes
 * a sequence of IRecording, rejects only a null sequence, and delegates to a newly built
 * DeleteRecordingsForUser use case, whose task becomes the result. The constructor takes nine
 * dependencies and keeps four in virtual properties and five null-checked private fields. Execute
 * passes all nine to the use case each time it runs, so each execution gets its own use-case
 * instance.
 */
using System;
using System.Collections.Generic;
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
using ResponseModel = Bellelin.TV.Application.UseCases.DeleteRecordingsForUser.ResponseModel;
using IUser = Bellelin.TV.DomainModel.IUser;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
  public class DeleteRecordingsCommand : BaseContextualCommand<IEnumerable<IRecording>, ResponseModel>
  {
    /// <summary>
    /// These fields are read only in Execute, where they become constructor arguments of
    /// DeleteRecordingsForUser.
    /// </summary>
    private readonly IReportingService _DataCollectionReportingService;
    private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
    private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
    private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
    private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

    public DeleteRecordingsCommand(IValueProvider<IUser> userProvider,
                                  IRecordingService recordingService,
                                  IPublisher publishSubscribeBus,
                                  IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter,
                                  IReportingService dataCollectionReportingService,
                                  IReadOnlyAccountProvider readOnlyAccountProvider,
                                  IValueProvider<ISystemInformation> systemInformationProvider,
                                  IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
                                  IValueProvider<ClientIdentifier> clientIdentifierProvider)
    {
      // These four are stored as given, with no null check. The five fields below throw
      // ArgumentNullException at construction when null.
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
    /// Being virtual, these getters let a subclass replace what Execute hands to the use case.
    /// </summary>
    protected virtual IValueProvider<IUser> UserProvider { get; }
    protected virtual IRecordingService RecordingService { get; }
    protected virtual IPublisher PublishSubscribeBus { get; }
    protected virtual IConverter<IRecording, Recording> DomainRecordingToMessageRecordingConverter { get; }

    protected override bool CanExecute(IEnumerable<IRecording> parameter)
    {
      // An empty sequence passes this check; only a null sequence is rejected. The elements
      // themselves are not inspected, so null entries are not caught here.
      return parameter != null;
    }

    protected override Task<ResponseModel> Execute(IEnumerable<IRecording> parameter, CancellationToken? cancellationToken)
    {
      // The sequence is forwarded as is and is not enumerated here. Any lazy sequence is
      // evaluated, if at all, inside the use case. The use case's task is returned unawaited, so
      // its faults and cancellation surface to the caller.
      return new DeleteRecordingsForUser(RecordingService, UserProvider, PublishSubscribeBus, DomainRecordingToMessageRecordingConverter, _DataCollectionReportingService, _ReadOnlyAccountProvider,
        _SystemInformationProvider, _DeviceInformationConverter, _ClientIdentifierProvider).Execute(parameter, cancellationToken);
    }
  }
}
