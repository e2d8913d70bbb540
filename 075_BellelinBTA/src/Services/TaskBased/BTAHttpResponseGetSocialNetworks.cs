/*
 * Typed response for the social networks call, with BTAResponseGetSocialNetworks as the payload
 * type for the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetSocialNetworks : BTABaseHttpResponse<BTAResponseGetSocialNetworks>
    {
        public BTAHttpResponseGetSocialNetworks(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
