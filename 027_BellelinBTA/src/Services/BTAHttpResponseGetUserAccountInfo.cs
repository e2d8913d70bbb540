/*
 * Wraps a user account info response; BTAResponseGetUserAccountInfo is parsed lazily from the XML
 * payload and stays null on error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetUserAccountInfo : BTABaseHttpResponse<BTAResponseGetUserAccountInfo>
    {
        public BTAHttpResponseGetUserAccountInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
