/*
 * Typed BTA HTTP response for BTAResponseGetServerList; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetServerList : BTABaseHttpResponse<BTAResponseGetServerList>
    {
        public BTAHttpResponseGetServerList(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
