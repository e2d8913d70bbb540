/*
 * Wraps an STB registration info update response; its BTAResponseSuccess result is parsed lazily
 * and is null whenever IsError is true.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateSTBRegistrationInfo : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateSTBRegistrationInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
