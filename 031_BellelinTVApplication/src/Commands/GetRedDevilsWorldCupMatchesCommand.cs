/*
 * Answers the match-list request with a fixed value. CanExecute reports false, and Execute returns
 * a completed task whose result wraps a new empty match list.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RetrieveRedDevilsWorldCupMatches;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Red Devils World Cup has ended.
  /// </summary>
  public class GetRedDevilsWorldCupMatchesCommand : IGetRedDevilsWorldCupMatchesCommand, ICommandWithResult<Task<ResponseModel>>
  {
    #region ICommandWithResult<Task<ResponseModel>> Members

    bool ICommandWithResult<Task<ResponseModel>>.CanExecute()
    {
      return false;
    }

    Task<ResponseModel> ICommandWithResult<Task<ResponseModel>>.Execute()
    {
      // Execute runs without checking CanExecute and never faults; callers receive an empty list,
      // not null.
      return Task.FromResult(new ResponseModel() { Result = new DomainModelResult<IList<Sports.Application.Models.Match>>(new List<Sports.Application.Models.Match>()) });
    }

    #endregion

  }
}
