/*
 * Answers the fan-art request with a fixed value. CanExecute reports false, and Execute returns a
 * completed task whose result wraps a new empty fan-art list.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using static Bellelin.TV.Application.UseCases.RetrieveRedDevilsWorldCupFanArts;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Red Devils World Cup has ended.
  /// </summary>
  public class GetRedDevilsWorldCupFanArtsCommand : IGetRedDevilsWorldCupFanArtsCommand, ICommandWithResult<Task<ResponseModel>>
  {
    #region ICommandWithResult<Task<ResponseModel>> Members

    bool ICommandWithResult<Task<ResponseModel>>.CanExecute()
    {
      return false;
    }

    Task<ResponseModel> ICommandWithResult<Task<ResponseModel>>.Execute()
    {
      // A fresh empty list is built on each call instead of null, so callers can enumerate the
      // result without a null check.
      return Task.FromResult(new ResponseModel() { Result = new DomainModelResult<IList<Sports.Application.Models.FanArt>>(new List<Sports.Application.Models.FanArt>()) });
    }

    #endregion
  }
}
