/*
 * Wraps an STB registration info response; BTAResponseGetSTBRegistrationInfo is parsed lazily and
 * is null when IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSTBRegistrationInfo : BTABaseHttpResponse<BTAResponseGetSTBRegistrationInfo>
    {
        public BTAHttpResponseGetSTBRegistrationInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
