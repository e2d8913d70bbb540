/*
 * Schedules a recording of an airing for the current user. CanExecute checks the airing's
 * scheduling flag. Execute builds a new ScheduleRecordingForUser use case from the recording
 * service, user provider, publish/subscribe bus and domain-to-message recording converter. The bus
 * and converter are only handed on, so any announcement of the new recording happens in the use
 * case.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.UseCases.ScheduleRecordingForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class ScheduleRecordingForUserCommand : ICommand<IAiring, Task<ResponseModel>>
  {
    private readonly IRecordingService _RecordingService;
    private readonly IReadOnlyUserProvider _UserProvider;
    private readonly IPublisher _PublishSubscribeBus;
    private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
    public ScheduleRecordingForUserCommand(
      IRecordingService recordingService,

      IReadOnlyUserProvider userProvider,

      IPublisher publishSubscribeBus,

      IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter
      )
    {
      _RecordingService = recordingService;

      _UserProvider = userProvider;

      _PublishSubscribeBus = publishSubscribeBus;

      _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
    }

    #region ICommand<IAiring, Task<ResponseModel>>

    public bool CanExecute(IAiring parameter)
    {
      if (parameter == null)
      {
        return false;
      }

      // A null airing, or any flag value other than true, makes the command unavailable.
      return true == parameter.CanScheduleForRecording;
    }

    public Task<ResponseModel> Execute(IAiring parameter)
    {
      // Calling Execute for an unavailable airing throws InvalidOperationException before any
      // service is touched.
      if (!CanExecute(parameter))
      {
        throw new InvalidOperationException();
      }

      return new ScheduleRecordingForUser(_RecordingService, _UserProvider, _PublishSubscribeBus, _DomainRecordingToMessageRecordingConverter)
        .Execute(parameter);
    }

    #endregion
  }
}
