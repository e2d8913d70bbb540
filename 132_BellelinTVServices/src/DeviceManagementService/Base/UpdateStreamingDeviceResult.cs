/*
 * Result carrying the HTTP responses of an update call and a settable streaming device model, null
 * until a caller assigns it.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class UpdateStreamingDeviceResult : HttpBaseResult, IUpdateStreamingDeviceResult
    {
        public UpdateStreamingDeviceResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingDeviceDataModel StreamingDevice
        {
            get;
            set;
        }
    }
}
