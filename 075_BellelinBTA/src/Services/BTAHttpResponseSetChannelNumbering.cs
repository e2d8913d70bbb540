/*
 * Binds a raw HttpResponse to the shared BTAResponseSuccess model type through the generic
 * response base, adding no logic of its own.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseSetChannelNumbering : BTABaseHttpResponse<BTAResponseSuccess>
    {

        public BTAHttpResponseSetChannelNumbering(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

    }
}
