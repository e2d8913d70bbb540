/*
 * Wraps the raw HttpResponse of a link-social-network call in a typed
 * BTAHttpResponseLinkSocialNetwork.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class LinkSocialNetworkResult : RequestResult<BTAHttpResponseLinkSocialNetwork>
    {
        public LinkSocialNetworkResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseLinkSocialNetwork GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseLinkSocialNetwork(httpResponse);
        }
    }
}
