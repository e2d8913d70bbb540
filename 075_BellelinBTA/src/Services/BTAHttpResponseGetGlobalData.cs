/*
 * Typed BTA HTTP response for BTAResponseGetGlobalData; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetGlobalData : BTABaseHttpResponse<BTAResponseGetGlobalData>
    {
        public BTAHttpResponseGetGlobalData(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
