/*
 * Result of registering the current device, with a settable streaming device model and two
 * constructors: one built from HTTP responses and one built from an error.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class RegisterCurrentDeviceForStreamingResult : HttpBaseResult, IRegisterCurrentDeviceForStreamingResult
    {
        public IStreamingDeviceDataModel StreamingDevice
        {
            get;
            set;
        }

        public RegisterCurrentDeviceForStreamingResult(params HttpResponse[] httpResponses) : base(httpResponses)
        { }

        /// <summary>
        /// Starts with no responses; a non-null error makes IsSuccess false.
        /// </summary>
        public RegisterCurrentDeviceForStreamingResult(Error error) : base(new HttpResponse[0])
        {
            Error = error;
        }
    }
}
