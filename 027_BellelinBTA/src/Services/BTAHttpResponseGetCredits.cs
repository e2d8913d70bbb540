/*
 * Wraps a credits response; BTAResponse is parsed as BTAResponseGetCredits on first read and is
 * null on error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetCredits : BTABaseHttpResponse<BTAResponseGetCredits>
    {
        public BTAHttpResponseGetCredits(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
