/*
 * Wraps a channel list response; BTAResponseGetChannels_v410 is built from the XML payload on
 * first access unless IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetChannels_v410 : BTABaseHttpResponse<BTAResponseGetChannels_v410>
    {
        public BTAHttpResponseGetChannels_v410(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
