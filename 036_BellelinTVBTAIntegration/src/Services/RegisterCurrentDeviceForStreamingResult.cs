using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using RegisterCurrentDeviceForStreamingResult_Base = Bellelin.TV.Services.DeviceManagementService.Base.RegisterCurrentDeviceForStreamingResult;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    ///     Represents the response sent by the service to the consumer for a
    ///     RegisterCurrentDeviceForStreaming request.
    /// </summary>
    public class RegisterCurrentDeviceForStreamingResult : RegisterCurrentDeviceForStreamingResult_Base
    {
        #region Constructor(s).

        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        /// <param name="result">
        ///     The result of the BTA RegisterDevice request.
        /// </param>
        public RegisterCurrentDeviceForStreamingResult(RegisterDeviceResult result, string deviceName)
            : base(result?.Response.HttpResponse)
        {
            // The base has already received a null response when result is null; this throw then
            // ends construction.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Error = ConvertToError(result);

            if (Error == null)
            {
                // The device is built only on success, from the reply plus the caller's name.
                StreamingDevice = ConvertValidResponse(result, deviceName);
            }
        }

        /// <summary>
        ///     Initializes a new instance of this class in a failed state with the specified error.
        /// </summary>
        /// <param name="error">
        ///     The reason why the request could not complete.
        /// </param>
        public RegisterCurrentDeviceForStreamingResult(Error error) : base()
        {
            Error = error;
        }

        #endregion Constructor(s).

        #region Utility methods.

        protected virtual Error ConvertToError(RegisterDeviceResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IStreamingDeviceDataModel ConvertValidResponse(RegisterDeviceResult result, string deviceName)
        {
            // The Id is the text form of SessionDeviceIdLifeTime, and it is null if Response or
            // BTAResponse is missing. The Name comes from the caller, not the backend.
            return new StreamingDevice()
            {
                Id = result.Response?.BTAResponse?.SessionDeviceIdLifeTime.ToString(),
                Name = deviceName
            };
        }

        #endregion Utility methods.
    }
}
