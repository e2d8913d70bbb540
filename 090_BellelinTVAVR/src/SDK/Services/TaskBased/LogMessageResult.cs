/*
 * Wraps a raw response in an AVRHttpResponseLogMessage, so IsError is settled as soon as the
 * result is constructed.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    public class LogMessageResult : RequestResult<AVRHttpResponseLogMessage>
    {
		#region Constructors

		public LogMessageResult(HttpResponse httpResponse) {
            this.Response = new AVRHttpResponseLogMessage(httpResponse);
        }

		#endregion
	}
}
