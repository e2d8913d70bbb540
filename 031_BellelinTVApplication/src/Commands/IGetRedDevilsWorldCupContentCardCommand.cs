using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Gets the Red Devils World Cup ContentCard (answered with the RetrieveRedDevilsWorldCupContentCard response model).
  /// </summary>
  public interface IGetRedDevilsWorldCupContentCardCommand : ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupContentCard.ResponseModel>>
  {
  }
}
