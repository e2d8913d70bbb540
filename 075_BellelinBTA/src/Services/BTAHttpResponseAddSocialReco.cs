/*
 * Typed wrapper for the social recommendation reply, reusing the shared BTAResponseSuccess payload
 * type.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAddSocialReco : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialReco(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
