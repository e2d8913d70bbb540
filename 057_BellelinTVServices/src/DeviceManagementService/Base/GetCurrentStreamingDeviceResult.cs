/*
 * Result that pairs a request's HTTP responses with a streaming device model, which stays null
 * until a caller sets it.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetCurrentStreamingDeviceResult : HttpBaseResult, IGetCurrentStreamingDeviceResult
    {
        public GetCurrentStreamingDeviceResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingDeviceDataModel StreamingDevice { get; set; }
    }
}
