/*
 * Typed HTTP response parsed as BTAResponseLinkSocialNetwork; the class adds nothing beyond
 * BTABaseHttpResponse itself.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseLinkSocialNetwork : BTABaseHttpResponse<BTAResponseLinkSocialNetwork>
    {
        public BTAHttpResponseLinkSocialNetwork(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
