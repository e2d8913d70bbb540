/*
 * Binds RequestResult to BTAHttpResponseAddSocialReco, whose payload type is BTAResponseSuccess,
 * by overriding GetBTAHttpResponse to wrap the raw HttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialRecoResult : RequestResult<BTAHttpResponseAddSocialReco>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialReco}.RequestResult(HttpResponse)"
        /// />
        public AddSocialRecoResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSocialReco}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseAddSocialReco GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // A fresh typed response is built on each call, with nothing cached between calls.
            return new BTAHttpResponseAddSocialReco(httpResponse);
        }
    }
}
