/*
 * Typed wrapper for the social rating reply, reusing the shared BTAResponseSuccess payload rather
 * than a dedicated one.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAddSocialRating : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialRating(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
