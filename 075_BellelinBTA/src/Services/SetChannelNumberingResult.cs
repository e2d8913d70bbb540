/*
 * Result of setting the channel numbering that turns the raw HttpResponse into a
 * BTAHttpResponseSetChannelNumbering through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SetChannelNumberingResult : RequestResult<BTAHttpResponseSetChannelNumbering>
    {
        public SetChannelNumberingResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseSetChannelNumbering GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetChannelNumbering(httpResponse);
        }

    }
}
