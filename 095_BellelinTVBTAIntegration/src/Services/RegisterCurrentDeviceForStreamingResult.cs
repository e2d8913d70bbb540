using System;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Abstraction of the result of the RegisterCurrentDeviceForStreaming business method.</summary>
    public class RegisterCurrentDeviceForStreamingResult : Bellelin.TV.Services.DeviceManagementService.Base.RegisterCurrentDeviceForStreamingResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        public RegisterCurrentDeviceForStreamingResult (BTA.Services.RegisterDeviceResult result, String deviceName)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The device is built only when no error came back. On failure StreamingDevice stays
            // unset.
            Error = ConvertToError (result);
            if (Error == null) 
            {
                StreamingDevice = ConvertValidResponse (result, deviceName);
            }
        }
        
        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        public RegisterCurrentDeviceForStreamingResult (Error error)
            : base (new HttpResponse [] { })
        {
            // Unlike the other results, this constructor is public, so callers outside the
            // assembly can build an error result. The base gets an empty response array.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected virtual Error ConvertToError (BTA.Services.RegisterDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }

        /// <summary>
        /// This converts a valid response (one without error) to an object of type IStreamingDeviceDataModel
        /// </summary>
        protected virtual IStreamingDeviceDataModel ConvertValidResponse (BTA.Services.RegisterDeviceResult result, String deviceName)
        {
            // Only the Id comes from the reply, taken from SessionDeviceIdLifeTime. It is null if
            // Response, BTAResponse or that value is missing. The name is the caller's deviceName,
            // not anything the back-end returned.
            var streamingDeviceDataModel = new StreamingDevice()
            {
                Id = result.Response?.BTAResponse?.SessionDeviceIdLifeTime?.ToString(),
                Name = deviceName,
            };
            return streamingDeviceDataModel;
        }
    }
}
