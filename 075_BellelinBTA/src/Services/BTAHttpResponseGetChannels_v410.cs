/*
 * Typed BTA HTTP response for BTAResponseGetChannels_v410; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetChannels_v410 : BTABaseHttpResponse<BTAResponseGetChannels_v410>
    {
        public BTAHttpResponseGetChannels_v410(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
