/*
 * Holds the outcome of updating social networks by wrapping the HttpResponse in
 * BTAHttpResponseUpdateSocialNetworks at construction.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateSocialNetworksResult : RequestResult<BTAHttpResponseUpdateSocialNetworks>
    {
        public UpdateSocialNetworksResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseUpdateSocialNetworks(httpResponse);
        }
    }
}
