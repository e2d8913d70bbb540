/*
 * Fetches the access-point list from the swim-lane service and wraps it in a response model. Any
 * exception thrown along the way is caught and turned into a response by WebExceptionToResult
 * instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class GetAccessPoints
    {
        private readonly ISwimLaneService _SwimLaneService;

        public GetAccessPoints(ISwimLaneService swimLaneService)
        {
            _SwimLaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
        }

        public async Task<ResponseModel> Execute(Nullable<CancellationToken> cancellationToken)
        {
            try
            {
                var response = new ResponseModel();

                // The await sits inside the try, so a faulted service task lands in the catch
                // below instead of escaping Execute.
                var result = await _SwimLaneService.GetAccessPoints(cancellationToken).ConfigureAwait(false);

                response.Result = result;
                return response;
            }
            catch (Exception ex)
            {
                return ex.WebExceptionToResult<ResponseModel, IList<IAccessPoint>>();
            }
        }

        public class ResponseModel : BaseResponseModel<IList<IAccessPoint>>
        {
        }
    }
}
