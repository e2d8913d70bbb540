/*
 * Holds the result of a delete-channel-numbering call; the constructor wraps the HTTP response in
 * BTAHttpResponseDeleteChannelNumbering and stores it in Response.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class DeleteChannelNumberingResult : RequestResult<BTAHttpResponseDeleteChannelNumbering>
    {
        public DeleteChannelNumberingResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseDeleteChannelNumbering(httpResponse);
        }
    }
}
