/*
 * Describes a device registration attempt, built either from HTTP responses or, through the second
 * constructor, from an Error with no responses at all; the registered device is assigned
 * separately.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Part of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.RegisterCurrentDeviceForStreamingAsync"/>.
    /// </summary>
    public class RegisterCurrentDeviceForStreamingResult : HttpBaseResult, IRegisterCurrentDeviceForStreamingResult
    {
        public RegisterCurrentDeviceForStreamingResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        /// <summary>
        /// Builds a failure result from an empty response array, so the base result receives no
        /// responses.
        /// </summary>
        public RegisterCurrentDeviceForStreamingResult(Error error) : base (new HttpResponse[0])
        {
            this.Error = error;
        }
        
        #region IRegisterCurrentDeviceForStreamingResult

        #region StreamingDevice

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public IStreamingDeviceDataModel StreamingDevice { get; set; }

        #endregion

        #endregion
    }
}
