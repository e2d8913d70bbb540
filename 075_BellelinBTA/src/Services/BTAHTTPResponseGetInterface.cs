/*
 * Typed BTA HTTP response for BTAResponseGetInterface; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHTTPResponseGetInterface : BTABaseHttpResponse<BTAResponseGetInterface>
    {
        public BTAHTTPResponseGetInterface(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
