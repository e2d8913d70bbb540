/*
 * Result and typed response for fetching social networks. GetSocialNetworksResult wraps the
 * HttpResponse in BTAHttpResponseGetSocialNetworks, whose base class reads the payload as
 * BTAResponseGetSocialNetworks, with nothing else added.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialNetworksResult : RequestResult<BTAHttpResponseGetSocialNetworks>
    {
        public GetSocialNetworksResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetSocialNetworks(httpResponse);
        }
    }

    public class BTAHttpResponseGetSocialNetworks : BTABaseHttpResponse<BTAResponseGetSocialNetworks>
    {
        public BTAHttpResponseGetSocialNetworks(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
