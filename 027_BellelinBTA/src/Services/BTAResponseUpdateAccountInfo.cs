/*
 * Wraps a raw HttpResponse in the generic base response typed to the shared BTAResponseSuccess
 * payload, and adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAResponseUpdateAccountInfo : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAResponseUpdateAccountInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
