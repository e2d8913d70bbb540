/*
 * Typed wrapper for the unlink reply, reusing the shared BTAResponseSuccess payload rather than a
 * dedicated one.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUnlinkSocialNetworks : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUnlinkSocialNetworks(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
