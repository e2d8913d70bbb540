/*
 * Carries the outcome of removing a device from streaming, forwarding the HTTP responses to the
 * base result and exposing the affected device model, which is set after construction.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.UnregisterDeviceForStreamingAsync"/>.
    /// </summary>
    public class UnregisterDeviceForStreamingResult : HttpBaseResult, IUnregisterDeviceForStreamingResult
    {
        public UnregisterDeviceForStreamingResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IUnregisterDeviceForStreamingResult

        #region StreamingDevice

        /// <summary>
        /// Null until assigned; there is no Error-only constructor here.
        /// </summary>
        public IStreamingDeviceDataModel StreamingDevice { get; set; }

        #endregion

        #endregion
    }
}
