/*
 * Wraps the raw HttpResponse of a social networks call in a typed
 * BTAHttpResponseGetSocialNetworks.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialNetworksResult : RequestResult<BTAHttpResponseGetSocialNetworks>
    {
        public GetSocialNetworksResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetSocialNetworks GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSocialNetworks(httpResponse);
        }
    }
}
