/*
 * Cancels the series recording behind an airing for the current user. CanExecute checks the
 * airing's unschedule flag, and Execute builds a new CancelSeriesForUser use case from the four
 * injected services and returns its task. The event bus and converter are only handed on, so any
 * publishing of the changed series detail happens inside the use case.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.UseCases.CancelSeriesForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class CancelSeriesDetailCommand : ICancelSeriesDetailCommand
  {
    protected virtual ISeriesDetailService SeriesDetailService { get; }

    protected virtual IReadOnlyUserProvider UserProvider { get; }

    protected virtual IPublisher EventBus { get; }

    protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

    public CancelSeriesDetailCommand(
      ISeriesDetailService seriesDetailService,

      IReadOnlyUserProvider userProvider,

      IPublisher eventBus,

      IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter
      )
    {
      SeriesDetailService = seriesDetailService;

      UserProvider = userProvider;

      EventBus = eventBus;

      DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
    }

    #region ICommand<IAiring, Task<ResponseModel>>

    public bool CanExecute(IAiring parameter)
    {
      // A null airing is refused. Otherwise only a flag equal to true passes, so false (or null,
      // if the flag is nullable) disables the command.
      if (parameter == null)
      {
        return false;
      }

      return true == parameter.CanUnscheduleForSeriesRecording;
    }

    public Task<ResponseModel> Execute(IAiring parameter)
    {
      // Execute repeats the check so that a caller who skipped CanExecute gets an
      // InvalidOperationException instead of reaching the use case.
      if (!CanExecute(parameter))
      {
        throw new InvalidOperationException();
      }

      return new CancelSeriesForUser(SeriesDetailService, UserProvider, EventBus, DomainSeriesDetailToMessageSeriesDetailConverter)
        .Execute(parameter);
    }

    #endregion
  }
}
