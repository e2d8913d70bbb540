using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents an AVR Http Response from logMessage
    /// </summary>
    public class AVRHttpResponseLogMessage : AVRBaseHttpResponse
    {
        /// <summary>
        /// Creates an instance of AVRHttpResponseLogMessage from an HttpResponse
        /// </summary>
        /// <param name="httpResponse">An http response</param>
        public AVRHttpResponseLogMessage(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
