/*
 * Answers the content-card request with a fixed value. It reports that it cannot execute, and if
 * it is run anyway it returns a completed task whose result holds no content card.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RetrieveRedDevilsWorldCupContentCard;
using Bellelin.TV.DomainModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Red Devils World Cup has ended.
  /// </summary>
  public class GetRedDevilsWorldCupContentCardCommand : IGetRedDevilsWorldCupContentCardCommand
  {
    #region ICommandWithResult<Task<ResponseModel>> Members

    bool ICommandWithResult<Task<ResponseModel>>.CanExecute()
    {
      return false;
    }

    Task<ResponseModel> ICommandWithResult<Task<ResponseModel>>.Execute()
    {
      // Execute does not consult CanExecute, so callers still get a completed, non-faulted task;
      // they must expect a null card inside it.
      return Task.FromResult(new ResponseModel() { Result = new DomainModelResult<Sports.Application.Models.ContentCard>((Sports.Application.Models.ContentCard)null) });
    }

    #endregion
  }
}
