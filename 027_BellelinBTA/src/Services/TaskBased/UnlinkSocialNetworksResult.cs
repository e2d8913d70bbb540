/*
 * Holds the outcome of unlinking social networks by wrapping the HttpResponse in
 * BTAHttpResponseUnlinkSocialNetworks at construction.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UnlinkSocialNetworksResult : RequestResult<BTAHttpResponseUnlinkSocialNetworks>
    {
        public UnlinkSocialNetworksResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseUnlinkSocialNetworks(httpResponse);
        }
    }
}
