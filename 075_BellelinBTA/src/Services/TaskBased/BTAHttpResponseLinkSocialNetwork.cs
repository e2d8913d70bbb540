/*
 * Typed response for linking a social network, with BTAResponseLinkSocialNetwork as the payload
 * type for the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseLinkSocialNetwork : BTABaseHttpResponse<BTAResponseLinkSocialNetwork>
    {
        public BTAHttpResponseLinkSocialNetwork(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
