/*
 * Typed wrapper for the social check-in reply, reusing the shared BTAResponseSuccess payload
 * rather than a dedicated one.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAddSocialCheckin : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialCheckin(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
