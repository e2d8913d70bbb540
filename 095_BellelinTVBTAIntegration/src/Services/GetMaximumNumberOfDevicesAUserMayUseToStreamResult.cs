using System;
using System.Linq;
using System.Text;

using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Abstraction of the result of the GetMaximumNumberOfDevicesAUserMayUseToStream business method.</summary>
    public class GetMaximumNumberOfDevicesAUserMayUseToStreamResult : Bellelin.TV.Services.DeviceManagementService.Base.GetMaximumNumberOfDevicesAUserMayUseToStreamResult
    {
        /// <summary>
        /// This is called when we receive a (valid) response from the BTA
        /// </summary>
        protected internal GetMaximumNumberOfDevicesAUserMayUseToStreamResult (BTA.Services.GetDeviceListResult result)
            : base (new HttpResponse [] { result.Response.HttpResponse })
        {
            if (result == null) throw new ArgumentNullException ("result");

            // The back-end's error is converted first. The device limit is read only when there is
            // no error, so on failure DeviceManagementInformation stays unset.
            Error = ConvertToError (result);
            if (Error == null) 
            {
                DeviceManagementInformation = ConvertValidResponse (result);
            }
        }
        
        /// <summary>
        /// This is called when an error was detected by our side (so no response was received from the BTA)
        /// </summary>
        protected internal GetMaximumNumberOfDevicesAUserMayUseToStreamResult (Error error)
            : base (new HttpResponse [] { })
        {
            // An empty response array is passed to the base because no HTTP exchange happened for
            // an error found on our side.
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
        /// This converts a valid response (one without error) to an object of type DeviceManagementInformation
        /// </summary>
        protected virtual IDeviceManagementInformation ConvertValidResponse (BTA.Services.GetDeviceListResult result)
        {
            // If BTAResponse is null, the limit falls back to default(int), so the caller sees a
            // maximum of 0 devices rather than an exception.
            return new DeviceManagementInformation(result.Response.BTAResponse?.MaxNumberOfPersonalDevices ?? default(int));

        }
    }
}
