/*
 * Answers the play-match request with a fixed value. The explicit CanExecute reports false, and
 * Execute ignores its parameters and returns a completed task whose result holds a null player
 * result.
 */
using Bellelin.Core.Commands;
using Bellelin.Player.API;
using Bellelin.TV.Application.UseCases.PlayMatchForUser;
using Bellelin.TV.DomainModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// The World Cup has ended.
  /// </summary>
  public class PlayMatchCommand : IPlayMatchCommand
  {
    #region ICommand<Parameters, Task<ResponseModel>>

    bool ICommand<Parameters, Task<ResponseModel>>.CanExecute(Parameters parameter)
    {
      return false;
    }

    Task<ResponseModel> ICommand<Parameters, Task<ResponseModel>>.Execute(Parameters parameters)
    {
      return Task.FromResult(new ResponseModel()
      {
        Result = new DomainModelResult<IResult>(null)
      });
    }

    #endregion
  }
}
