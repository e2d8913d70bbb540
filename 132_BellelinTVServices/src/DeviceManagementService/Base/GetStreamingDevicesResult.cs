/*
 * Result carrying the HTTP responses of a call and a settable collection of streaming device
 * models, which stays null until a caller assigns it.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetStreamingDevicesResult : HttpBaseResult, IGetStreamingDevicesResult
    {
        public GetStreamingDevicesResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IStreamingDeviceDataModel> StreamingDevices
        {
            get;
            set;
        }
    }
}
