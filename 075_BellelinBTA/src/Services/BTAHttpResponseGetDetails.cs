/*
 * Typed BTA HTTP response for BTAResponseGetDetail_v4_2; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetDetails : BTABaseHttpResponse<BTAResponseGetDetail_v4_2>
    {
        public BTAHttpResponseGetDetails(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
