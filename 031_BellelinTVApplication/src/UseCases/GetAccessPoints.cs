/*
 * Asks the swim lane service for the access points and returns them as the Result of a response
 * model. The constructor rejects a null service, and since Execute has no try/catch, a service
 * failure reaches the caller as a faulted task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;

namespace Bellelin.TV.Application.UseCases
{
  public class GetAccessPoints
  {
    private readonly ISwimLaneService _SwimLaneService;

    public GetAccessPoints(ISwimLaneService swimLaneService)
    {
      _SwimLaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
    }

    public async Task<ResponseModel> Execute()
    {
      var response = new ResponseModel();

      // ConfigureAwait(false) lets the assignment run on any thread rather than the captured
      // context.
      response.Result = await _SwimLaneService.GetAccessPoints().ConfigureAwait(false);

      return response;
    }

    #region Nested type: ResponseModel

    public class ResponseModel : BaseResponseModel<IList<IAccessPoint>>
    {
    }

    #endregion
  }
}
