/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetRentalHistory, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetRentalHistory : BTABaseHttpResponse<BTAResponseGetRentalHistory>
    {
        public BTAHttpResponseGetRentalHistory(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
