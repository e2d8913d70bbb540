/*
 * Typed response for the social apps call, with BTAResponseGetSocialApps as the payload type for
 * the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetSocialApps : BTABaseHttpResponse<BTAResponseGetSocialApps>
    {
        public BTAHttpResponseGetSocialApps(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
