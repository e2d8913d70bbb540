/*
 * Wraps the raw HttpResponse of a user rating lookup in a typed BTAHttpResponseGetUserRating.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetUserRatingResult : RequestResult<BTAHttpResponseGetUserRating>
    {
        public GetUserRatingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetUserRating GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetUserRating(httpResponse);
        }
    }
}
