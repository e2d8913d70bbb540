/*
 * Binds RequestResult to BTAHttpResponseAddSocialCheckin, whose payload type is the shared
 * BTAResponseSuccess, by overriding GetBTAHttpResponse to wrap the raw HttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialCheckinResult : RequestResult<BTAHttpResponseAddSocialCheckin>
    {
        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialCheckin}.RequestResult(HttpResponse)"
        /// />
        public AddSocialCheckinResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialCheckin}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseAddSocialCheckin GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // A fresh typed response is built on each call, wrapping the same HttpResponse that
            // was passed in.
            return new BTAHttpResponseAddSocialCheckin(httpResponse);
        }
    }
}
