using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Gets the Red Devils World Cup Videos (answered with the RetrieveRedDevilsWorldCupVideos response model).
  /// </summary>
  public interface IGetRedDevilsWorldCupVideosCommand : ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupVideos.ResponseModel>>
  {
  }
}
