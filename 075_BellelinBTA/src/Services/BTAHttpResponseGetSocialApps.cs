/*
 * Typed HTTP response parsed as BTAResponseGetSocialApps; the class adds nothing beyond
 * BTABaseHttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSocialApps : BTABaseHttpResponse<BTAResponseGetSocialApps>
    {
        public BTAHttpResponseGetSocialApps(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
