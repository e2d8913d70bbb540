/*
 * Typed HTTP response parsed as BTAResponseGetSocialNetworks; the class adds nothing beyond
 * BTABaseHttpResponse itself.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSocialNetworks : BTABaseHttpResponse<BTAResponseGetSocialNetworks>
    {
        public BTAHttpResponseGetSocialNetworks(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
