using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using GetCurrentStreamingDeviceResult_Base = Bellelin.TV.Services.DeviceManagementService.Base.GetCurrentStreamingDeviceResult;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    ///     Represents the response sent by the service to the consumer for a GetCurrentStreamingDevice request.
    /// </summary>
    public class GetCurrentStreamingDeviceResult : GetCurrentStreamingDeviceResult_Base
    {
        #region Constructor(s).

        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        /// <param name="result">
        ///     The result of the BTA GetDeviceRegistrations request.
        /// </param>
        protected internal GetCurrentStreamingDeviceResult(GetDeviceRegistrationsResult result)
            : base(result?.Response.HttpResponse)
        {
            // The base call above has already run with a null response when result is null; this
            // throw then stops construction.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // A null Error marks success. StreamingDevice is filled only then and stays unset on
            // failure.
            Error = ConvertToError(result);

            if (Error == null)
            {
                StreamingDevice = ConvertValidResponse(result);
            }
        }

        /// <summary>
        ///     Initializes a new instance of this class in a failed state with the specified error.
        /// </summary>
        /// <param name="error">
        ///     The reason why the request could not complete.
        /// </param>
        protected internal GetCurrentStreamingDeviceResult(Error error) : base()
        {
            Error = error;
        }

        /// <summary>
        /// Same flow as above, but the device comes from the STB registration info instead of
        /// RegisteredTo.
        /// </summary>
        protected internal GetCurrentStreamingDeviceResult(GetSTBRegistrationInfoResult result)
            : base(result?.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Error = ConvertToError(result);

            if (Error == null)
            {
                StreamingDevice = ConvertValidResponse(result);
            }
        }

        #endregion Constructor(s).

        #region Utility methods.

        protected virtual Error ConvertToError(GetDeviceRegistrationsResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual Error ConvertToError(GetSTBRegistrationInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IStreamingDeviceDataModel ConvertValidResponse(GetDeviceRegistrationsResult result)
        {
            // A missing BTAResponse passes null to the converter; what it returns for null depends
            // on the converter.
            return ConverterFactory.DeviceConverter.Convert(result.Response.BTAResponse?.RegisteredTo);
        }

        protected virtual IStreamingDeviceDataModel ConvertValidResponse(GetSTBRegistrationInfoResult result)
        {
            return ConverterFactory.DeviceConverter.Convert(result.Response.BTAResponse?.STBRegistrationInfo);
        }

        #endregion Utility methods.
    }
}
