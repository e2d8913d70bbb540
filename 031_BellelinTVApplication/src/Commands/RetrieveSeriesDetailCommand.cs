/*
 * Retrieves the series detail behind an airing for the current user. CanExecute requires a
 * non-null airing that is scheduled for series recording, and Execute passes it to a new
 * RetrieveSeriesDetailForUser use case built from the series detail service and user provider.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.RetrieveSeriesDetailForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class RetrieveSeriesDetailCommand : IRetrieveSeriesDetailCommand
  {
    protected virtual ISeriesDetailService SeriesDetailService { get; }

    protected virtual IReadOnlyUserProvider UserProvider { get; }

    public RetrieveSeriesDetailCommand(
      ISeriesDetailService seriesDetailService,

      IReadOnlyUserProvider userProvider
      )
    {
      SeriesDetailService = seriesDetailService;

      UserProvider = userProvider;
    }

    #region ICommand<IAiring, Task<ResponseModel>>

    public bool CanExecute(IAiring parameter)
    {
      if (parameter == null)
      {
        return false;
      }

      // A null IsScheduledForSeriesRecording is treated as not scheduled, so an airing whose state
      // is unknown is refused.
      return parameter.IsScheduledForSeriesRecording ?? false;
    }

    public Task<ResponseModel> Execute(IAiring parameter)
    {
      if (!CanExecute(parameter))
      {
        throw new InvalidOperationException();
      }

      return new RetrieveSeriesDetailForUser(SeriesDetailService, UserProvider)
        .Execute(parameter);
    }

    #endregion
  }
}
