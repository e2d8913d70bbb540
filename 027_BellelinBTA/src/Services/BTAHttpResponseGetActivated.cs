/*
 * Wraps a get-activated response and parses BTAResponseGetActivated from the XML payload on first
 * access when IsError is false.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetActivated : BTABaseHttpResponse<BTAResponseGetActivated>
    {
        public BTAHttpResponseGetActivated(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
