/*
 * Reports the outcome of unregistering a streaming device. The bridge error is converted, and only
 * on success is the caller's device model attached as StreamingDevice; the bridge response
 * supplies no device data.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class UnregisterDeviceForStreamingResult : Bellelin.TV.Services.DeviceManagementService.Base.UnregisterDeviceForStreamingResult
    {
        protected internal UnregisterDeviceForStreamingResult(UnregisterDeviceResult result, IStreamingDeviceDataModel streamingDevice) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));


            Error = ConvertToError(result);
            if (Error == null)
            {
                // The device is the one passed in, not read from the response, so it reflects what
                // the caller asked to unregister.
                StreamingDevice = streamingDevice;
            }
        }

        public UnregisterDeviceForStreamingResult(Error error) : base(new HttpResponse[0])
        {
            Error = error;
        }

        protected virtual Error ConvertToError(UnregisterDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
