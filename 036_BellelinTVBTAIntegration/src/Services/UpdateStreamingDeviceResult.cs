/*
 * Reports the outcome of updating a streaming device. The HTTP response goes to the base result
 * and the bridge error is converted. The supplied device model is attached as StreamingDevice only
 * when no Error results.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class UpdateStreamingDeviceResult : Bellelin.TV.Services.DeviceManagementService.Base.UpdateStreamingDeviceResult
    {
        protected internal UpdateStreamingDeviceResult(UpdateDeviceResult result, IStreamingDeviceDataModel streamingDevice) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));


            Error = ConvertToError(result);
            if (Error == null)
            {
                StreamingDevice = streamingDevice;
            }
        }

        /// <summary>
        /// Builds a failure result without any HTTP response, leaving StreamingDevice unset.
        /// </summary>
        public UpdateStreamingDeviceResult(Error error) : base(new HttpResponse[0])
        {
            Error = error;
        }

        protected virtual Error ConvertToError(UpdateDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
