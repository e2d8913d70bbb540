using System;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using Bellelin.TV.Services;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Abstraction of the result of the UpdateStreamingDevice business method.</summary>
    public class UpdateStreamingDeviceResult : Bellelin.TV.Services.DeviceManagementService.Base.UpdateStreamingDeviceResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal UpdateStreamingDeviceResult (BTA.Services.UpdateDeviceResult result, IStreamingDeviceDataModel streamingDevice)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The reply is checked only for an error.
            Error = ConvertToError (result);
            if (Error == null)
            {
                // On success the result echoes the caller's updated device as given, with no
                // fields from the response.
                StreamingDevice = streamingDevice;
            }
        }


        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        public UpdateStreamingDeviceResult (Error error)
            : base (new HttpResponse [] { })
        {
            // This constructor is public and records no HTTP response, because the failure
            // happened before any call.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected virtual Error ConvertToError (BTA.Services.UpdateDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
