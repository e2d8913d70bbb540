using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Gets the Red Devils World Cup FanArts (answered with the RetrieveRedDevilsWorldCupFanArts response model).
  /// </summary>
  public interface IGetRedDevilsWorldCupFanArtsCommand : ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupFanArts.ResponseModel>>
  {
  }
}
