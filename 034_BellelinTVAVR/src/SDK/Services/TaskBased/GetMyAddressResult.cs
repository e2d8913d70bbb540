using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents the result retrieved from the getMyAddress operation
    /// </summary>
    public class GetMyAddressResult : RequestResult<AVRHttpResponseGetMyAddress>
    {
        /// <summary>
        /// Creates an instance of the GetMyAddressResult from an HttpResponse
        /// </summary>
        /// <param name="httpResponse">The http response</param>
        public GetMyAddressResult(HttpResponse httpResponse)
        {
            // Wrapping the response parses it and sets IsError at once, in the base constructor.
            this.Response = new AVRHttpResponseGetMyAddress(httpResponse);
        }
    }
}
