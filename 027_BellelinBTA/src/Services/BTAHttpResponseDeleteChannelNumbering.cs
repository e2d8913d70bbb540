/*
 * Passes the raw HttpResponse to the generic base response typed to
 * BTAResponseDeleteChannelNumbering, and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseDeleteChannelNumbering : BTABaseHttpResponse<BTAResponseDeleteChannelNumbering>
    {
        public BTAHttpResponseDeleteChannelNumbering(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
