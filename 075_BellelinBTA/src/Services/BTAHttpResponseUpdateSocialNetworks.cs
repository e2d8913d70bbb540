/*
 * Typed wrapper for the social-network update reply, reusing the shared BTAResponseSuccess payload
 * type.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateSocialNetworks : BTABaseHttpResponse<BTAResponseSuccess>
    {

        public BTAHttpResponseUpdateSocialNetworks(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
