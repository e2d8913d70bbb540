/*
 * Holds a set-channel-numbering result; the constructor wraps the HTTP response in
 * BTAHttpResponseSetChannelNumbering and stores it in Response.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SetChannelNumberingResult : RequestResult<BTAHttpResponseSetChannelNumbering>
    {
        public SetChannelNumberingResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseSetChannelNumbering(httpResponse);
        }
    }
}
