/*
 * Wraps an HTTP response for the delete-channel-numbering call by handing it to the generic base
 * typed with BTAResponseDeleteChannelNumbering.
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
