/*
 * Typed HTTP response parsed as BTAResponseGetShowCase; the class adds nothing beyond
 * BTABaseHttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetShowCase : BTABaseHttpResponse<BTAResponseGetShowCase>
    {
        public BTAHttpResponseGetShowCase(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
