/*
 * Wraps the raw HttpResponse of a set-user-rating call in a typed BTAHttpResponseSetUserRating.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SetUserRatingResult : RequestResult<BTAHttpResponseSetUserRating>
    {
        public SetUserRatingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseSetUserRating GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetUserRating(httpResponse);
        }
    }
}
