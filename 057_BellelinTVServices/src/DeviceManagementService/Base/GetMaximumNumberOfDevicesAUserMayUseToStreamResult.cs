/*
 * Carries the result of the maximum-streaming-devices query: the HTTP responses go to the base
 * result, and the answer is held as an IDeviceManagementInformation object rather than as a plain
 * number.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Part of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.GetMaximumNumberOfDevicesAUserMayUseToStreamAsync"/>.
    /// </summary>
    public class GetMaximumNumberOfDevicesAUserMayUseToStreamResult : HttpBaseResult, IGetMaximumNumberOfDevicesAUserMayUseToStreamResult
    {
        public GetMaximumNumberOfDevicesAUserMayUseToStreamResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
        
        #region IGetMaximumNumberOfDevicesAUserMayUseToStreamResult

        #region DeviceManagementInformation

        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        public IDeviceManagementInformation DeviceManagementInformation { get; set; }

        #endregion

        #endregion
    }
}
