/*
 * Holds the outcome of an add-rating call by wrapping its HttpResponse in the typed rating
 * response at construction.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRatingResult : RequestResult<BTAHttpResponseAddSocialRating>
    {
        public AddSocialRatingResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseAddSocialRating(httpResponse);
        }
    }
}
