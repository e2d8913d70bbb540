/*
 * Carries the outcome of a streaming device update, passing the HTTP responses to the base result
 * and holding the device data model that is assigned after construction.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.UpdateStreamingDeviceAsync"/>.
    /// </summary>
    public class UpdateStreamingDeviceResult : HttpBaseResult, IUpdateStreamingDeviceResult
    {
        /// <summary>
        /// Responses may be passed one by one, as an array, or not at all.
        /// </summary>
        public UpdateStreamingDeviceResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IUpdateStreamingDeviceResult

        #region StreamingDevice

        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        public IStreamingDeviceDataModel StreamingDevice { get; set; }

        #endregion

        #endregion
    }
}
