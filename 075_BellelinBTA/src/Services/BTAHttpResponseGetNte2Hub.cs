/*
 * Typed BTA HTTP response for BTAResponseGetNte2Hub; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetNte2Hub : BTABaseHttpResponse<BTAResponseGetNte2Hub>
    {
        public BTAHttpResponseGetNte2Hub(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
