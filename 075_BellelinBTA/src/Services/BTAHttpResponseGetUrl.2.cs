/*
 * Typed BTA HTTP response for BTAResponseGetUrl; the constructor only passes the raw HttpResponse
 * to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetUrl : BTABaseHttpResponse<BTAResponseGetUrl>
    {
        public BTAHttpResponseGetUrl(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
