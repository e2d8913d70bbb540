/*
 * Typed response for an inactivate call, parsed into a BTAResponseSuccess.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseInactivate : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseInactivate(HttpResponse httpResponse) : base(httpResponse)
        { }
    }
}
