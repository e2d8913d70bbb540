using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Gets the Red Devils World Cup Matches (answered with the RetrieveRedDevilsWorldCupMatches response model).
  /// </summary>
  public interface IGetRedDevilsWorldCupMatchesCommand : ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupMatches.ResponseModel>>
  {
  }
}
