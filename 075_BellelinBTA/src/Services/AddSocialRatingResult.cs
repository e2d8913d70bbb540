/*
 * Binds RequestResult to BTAHttpResponseAddSocialRating, whose payload type is the shared
 * BTAResponseSuccess, by overriding GetBTAHttpResponse to wrap the raw HttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialRatingResult : RequestResult<BTAHttpResponseAddSocialRating>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialRating}.RequestResult(HttpResponse)"
        /// />
        public AddSocialRatingResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialRating}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseAddSocialRating GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // A fresh typed response is built on each call, wrapping the same HttpResponse that
            // was passed in.
            return new BTAHttpResponseAddSocialRating(httpResponse);
        }
    }
}
