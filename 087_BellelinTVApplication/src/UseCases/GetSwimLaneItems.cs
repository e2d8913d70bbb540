/*
 * Fetches the items of one swim lane through the injected swim lane service and wraps them in a
 * response model. Callers get the item list in Result, or an error result built from the caught
 * exception, instead of a thrown exception.
 */
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    /// <summary>
    /// Application de la spécification "TV_APP-UC_Swim_Lane_Items_Rendering_V1.0.docx
    /// </summary>
    public sealed class GetSwimLaneItems
    {
        private readonly ISwimLaneService _SwimLaneService;

        public GetSwimLaneItems(ISwimLaneService swimLaneService)
        {
            _SwimLaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
        }

        public class ResponseModel : BaseResponseModel<IList<ISwimLaneItem>> { }

        /// <summary>
        /// Récupère les swim lane items.
        /// </summary>
        public async Task<ResponseModel> Execute(ISwimLane swimLane, CancellationToken? cancellationToken)
        {
            try
            {
                var responseModel = new ResponseModel()
                {
                    Result = await _SwimLaneService.GetSwimLaneItems(swimLane, cancellationToken)
                        .ConfigureAwait(false)
                };

                return responseModel;
            }
            catch (Exception ex)
            {
                // Any failure is turned into an error response by WebExceptionToResult rather than
                // rethrown, including a cancellation raised through the optional token.
                return ex.WebExceptionToResult<ResponseModel, IList<ISwimLaneItem>>();
            }
        }
    }
}
