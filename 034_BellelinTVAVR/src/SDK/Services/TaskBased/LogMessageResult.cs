using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents the result retrieved from the logMessage operation
    /// </summary>
    public class LogMessageResult : RequestResult<AVRHttpResponseLogMessage>
    {
        /// <summary>
        /// Creates an instance of the LogMessageResult from an HttpResponse
        /// </summary>
        /// <param name="httpResponse">The http response</param>
        public LogMessageResult(HttpResponse httpResponse)
        {
            // The logMessage response carries no typed model; only IsError and the raw
            // HttpResponse are used.
            this.Response = new AVRHttpResponseLogMessage(httpResponse);
        }
    }
}
