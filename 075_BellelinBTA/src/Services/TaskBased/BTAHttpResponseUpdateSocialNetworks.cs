/*
 * Typed response for updating social networks, whose payload type is the generic
 * BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUpdateSocialNetworks : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateSocialNetworks(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
