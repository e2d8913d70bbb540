using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents an AVR Http Response from getMyAddress
    /// </summary>
    public class AVRHttpResponseGetMyAddress : AVRBaseHttpResponse<AVRResponseGetMyAddress>
    {
        /// <summary>
        /// Creates an instance of AVRHttpResponseGetMyAddress from an HttpResponse
        /// </summary>
        /// <param name="httpResponse">An http response</param>
        public AVRHttpResponseGetMyAddress(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
