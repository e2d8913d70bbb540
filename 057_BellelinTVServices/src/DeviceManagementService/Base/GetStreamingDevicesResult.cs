/*
 * Holds the streaming device data models from a device listing, with the HTTP responses forwarded
 * to the base result; the collection is assigned after construction.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetStreamingDevicesResult : HttpBaseResult, IGetStreamingDevicesResult
    {
        public GetStreamingDevicesResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetStreamingDevicesResult

        #region StreamingDevices

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public ICollection<IStreamingDeviceDataModel> StreamingDevices { get; set; }

        #endregion

        #endregion
    }
}
