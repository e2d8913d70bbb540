/*
 * Asks the swim lane service for the items of the given swim lane and returns them as the Result
 * of a response model. The lane is passed to the service unchanged, and a service failure reaches
 * the caller as a faulted task, because nothing here catches it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;

namespace Bellelin.TV.Application.UseCases
{
  public class GetSwimLaneItems
  {
    private readonly ISwimLaneService _SwimLaneService;

    public GetSwimLaneItems(ISwimLaneService swimLaneService)
    {
      _SwimLaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
    }

    public async Task<ResponseModel> Execute(ISwimLane swimLane)
    {
      var response = new ResponseModel();

      // ConfigureAwait(false) lets the assignment resume on any thread.
      response.Result = await _SwimLaneService.GetSwimLaneItems(swimLane).ConfigureAwait(false);

      return response;
    }

    #region Nested type: ResponseModel

    public class ResponseModel : BaseResponseModel<IList<ISwimLaneItem>>
    {
    }

    #endregion
  }
}
