/*
 * Result carrying the HTTP responses of an unregistration call and a settable streaming device
 * model that stays null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class UnregisterDeviceForStreamingResult : HttpBaseResult, IUnregisterDeviceForStreamingResult
    {
        public UnregisterDeviceForStreamingResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingDeviceDataModel StreamingDevice
        {
            get;
            set;
        }
    }
}
