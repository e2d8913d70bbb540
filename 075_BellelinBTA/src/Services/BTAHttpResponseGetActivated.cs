/*
 * Typed response for a get-activated call, parsed into a BTAResponseGetActivated.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetActivated : BTABaseHttpResponse<BTAResponseGetActivated>
    {
        public BTAHttpResponseGetActivated(HttpResponse httpResponse) : base(httpResponse)
        { }
    }
}
