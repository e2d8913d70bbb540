/*
 * Wraps a raw HttpResponse for the set-channel-numbering call, typed to the shared
 * BTAResponseSuccess payload.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseSetChannelNumbering : BTABaseHttpResponse<BTAResponseSuccess>
    {
       public BTAHttpResponseSetChannelNumbering(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
