/*
 * Typed HTTP response parsed as BTAResponseGetSocial; the class adds nothing beyond the base.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSocial : BTABaseHttpResponse<BTAResponseGetSocial>
    {
        public BTAHttpResponseGetSocial(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
