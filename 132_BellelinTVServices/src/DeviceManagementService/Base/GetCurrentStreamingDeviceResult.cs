/*
 * Result with the HTTP responses of a call and a single settable streaming device model that stays
 * null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetCurrentStreamingDeviceResult : HttpBaseResult, IGetCurrentStreamingDeviceResult
    {
        public GetCurrentStreamingDeviceResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingDeviceDataModel StreamingDevice
        {
            get;
            set;
        }
    }
}
