/*
 * Answers the video-list request with a fixed value. CanExecute reports false, and Execute returns
 * a completed task whose result wraps a new empty video list.
 */
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RetrieveRedDevilsWorldCupVideos;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Red Devils World Cup has ended.
  /// </summary>
  public class GetRedDevilsWorldCupVideosCommand : IGetRedDevilsWorldCupVideosCommand, ICommandWithResult<Task<ResponseModel>>
  {
    #region ICommandWithResult<Task<ResponseModel>> Members

    bool ICommandWithResult<Task<ResponseModel>>.CanExecute()
    {
      return false;
    }

    Task<ResponseModel> ICommandWithResult<Task<ResponseModel>>.Execute()
    {
      // No guard applies here, so even a caller that ignores CanExecute gets an empty list rather
      // than an exception.
      return Task.FromResult(new ResponseModel() { Result = new DomainModelResult<IList<Sports.Application.Models.Video>>(new List<Sports.Application.Models.Video>()) });
    }

    #endregion

  }
}
