/*
 * Wraps a raw HttpResponse for the account-info update call, typed to the shared
 * BTAResponseSuccess payload.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateAccountInfo : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateAccountInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
