/*
 * Result of deleting the channel numbering that turns the raw HttpResponse into a
 * BTAHttpResponseDeleteChannelNumbering through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteChannelNumberingResult : RequestResult<BTAHttpResponseDeleteChannelNumbering>
    {
        public DeleteChannelNumberingResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseDeleteChannelNumbering GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteChannelNumbering(httpResponse);
        }

    }
}
