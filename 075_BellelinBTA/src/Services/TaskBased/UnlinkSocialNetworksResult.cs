/*
 * Wraps the raw HttpResponse of an unlink-social-networks call in a typed
 * BTAHttpResponseUnlinkSocialNetworks.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UnlinkSocialNetworksResult : RequestResult<BTAHttpResponseUnlinkSocialNetworks>
    {
        public UnlinkSocialNetworksResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUnlinkSocialNetworks GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUnlinkSocialNetworks(httpResponse);
        }
    }
}
