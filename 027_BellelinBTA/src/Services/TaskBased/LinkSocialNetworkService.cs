/*
 * Typed response and result for linking a social network. The result constructor wraps the
 * HttpResponse in BTAHttpResponseLinkSocialNetwork, whose base class reads it as
 * BTAResponseLinkSocialNetwork.
 */
using System.Xml.Serialization;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseLinkSocialNetwork : BTABaseHttpResponse<BTAResponseLinkSocialNetwork>
    {
        public BTAHttpResponseLinkSocialNetwork(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class LinkSocialNetworkResult : RequestResult<BTAHttpResponseLinkSocialNetwork>
    {
        public LinkSocialNetworkResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseLinkSocialNetwork(httpResponse);
        }
    }
}
