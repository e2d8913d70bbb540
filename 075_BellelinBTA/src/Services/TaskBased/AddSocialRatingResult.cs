/*
 * Wraps the raw HttpResponse of an add-social-rating call in a typed
 * BTAHttpResponseAddSocialRating.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRatingResult : RequestResult<BTAHttpResponseAddSocialRating>
    {
        public AddSocialRatingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseAddSocialRating GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddSocialRating(httpResponse);
        }
    }
}
