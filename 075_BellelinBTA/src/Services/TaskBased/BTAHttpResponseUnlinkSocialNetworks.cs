/*
 * Typed response for unlinking social networks, whose payload type is the generic
 * BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUnlinkSocialNetworks : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUnlinkSocialNetworks(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
