/*
 * Wraps an account-info response; BTAResponse is parsed as BTAResponseGetAccountInfo_v51 on first
 * read and is null on error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetAccountInfo : BTABaseHttpResponse<BTAResponseGetAccountInfo_v51>
    {
        public BTAHttpResponseGetAccountInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
