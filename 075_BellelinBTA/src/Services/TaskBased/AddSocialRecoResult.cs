/*
 * Wraps the raw HttpResponse of an add-social-reco call in a typed BTAHttpResponseAddSocialReco.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRecoResult : RequestResult<BTAHttpResponseAddSocialReco>
    {
        public AddSocialRecoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseAddSocialReco GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddSocialReco(httpResponse);
        }
    }
}
