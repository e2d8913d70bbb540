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
    /// <summary>Abstraction of the result of the UnregisterDeviceForStreaming business method.</summary>
    public class UnregisterDeviceForStreamingResult : Bellelin.TV.Services.DeviceManagementService.Base.UnregisterDeviceForStreamingResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal UnregisterDeviceForStreamingResult (BTA.Services.UnregisterDeviceResult result, IStreamingDeviceDataModel streamingDevice)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // Only the error is read from the reply.
            Error = ConvertToError (result);
            if (Error == null) 
            {
                // On success the device the caller asked to remove is passed back unchanged.
                // Nothing about it is taken from the response.
                StreamingDevice = streamingDevice;
            }
        }
        
        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        public UnregisterDeviceForStreamingResult (Error error)
            : base (new HttpResponse [] { })
        {
            // A public constructor, so callers can report a locally detected failure. It records
            // no HTTP response.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected virtual Error ConvertToError (BTA.Services.UnregisterDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }
    }
}
