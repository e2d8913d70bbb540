using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Abstraction of the result of the GetStreamingDevices business method.</summary>
    public class GetStreamingDevicesResult : Bellelin.TV.Services.DeviceManagementService.Base.GetStreamingDevicesResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal GetStreamingDevicesResult (BTA.Services.GetDeviceListResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The error is converted before anything else. StreamingDevices is filled only when
            // the back-end reported no error, so on failure it stays unset.
            Error = ConvertToError (result);
            if (Error == null) 
            {
                StreamingDevices = ConvertValidResponse (result);
            }
        }
        
        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        protected internal GetStreamingDevicesResult (Error error)
            : base (new HttpResponse [] { })
        {
            // No HTTP exchange took place here, so the base receives an empty response array.
            Error = error;
        }

        /// <summary>
        /// This converts the error from the BTA response to an object of type Error
        /// It relies on the Converter class to do this
        /// </summary>
        protected virtual Error ConvertToError (BTA.Services.GetDeviceListResult result)
        {
            return ConverterFactory.ErrorConverter.Convert (result.Response.Error);
        }

        /// <summary>
        /// This converts a valid response (one without error) to an object of type ICollection<IStreamingDeviceDataModel>
        /// It relies on the Converter class to do this
        /// </summary>
        protected virtual ICollection<IStreamingDeviceDataModel> ConvertValidResponse (BTA.Services.GetDeviceListResult result)
        {
            // A null BTAResponse passes null on to the device converter. How an absent list is
            // turned into a collection is up to that converter.
            return ConverterFactory.DeviceConverter.Convert (result.Response.BTAResponse?.RegisteredDevices);

        }
    }
}
