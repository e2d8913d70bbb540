using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using System.Collections.Generic;
using GetStreamingDevicesResult_Base = Bellelin.TV.Services.DeviceManagementService.Base.GetStreamingDevicesResult;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    ///     Represents the response sent by the service to the consumer for a GetStreamingDevices request.
    /// </summary>
    public class GetStreamingDevicesResult : GetStreamingDevicesResult_Base
    {
        #region Constructor(s).

        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        /// <param name="result">
        ///     The result of the BTA GetDeviceList request.
        /// </param>
        protected internal GetStreamingDevicesResult(GetDeviceListResult result)
            : base(result?.Response.HttpResponse)
        {
            // Null result reaches the base as a null response first, then this throws.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Error = ConvertToError(result);

            if (Error == null)
            {
                // The collection is set only when there is no Error, so callers check Error before
                // using it.
                StreamingDevices = ConvertValidResponse(result);
            }
        }

        /// <summary>
        ///     Initializes a new instance of this class in a failed state with the specified error.
        /// </summary>
        /// <param name="error">
        ///     The reason why the request could not complete.
        /// </param>
        protected internal GetStreamingDevicesResult(Error error) : base()
        {
            Error = error;
        }

        #endregion Constructor(s).

        #region Utility methods.

        protected virtual Error ConvertToError(GetDeviceListResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual ICollection<IStreamingDeviceDataModel> ConvertValidResponse(GetDeviceListResult result)
        {
            // A missing BTAResponse hands null to the converter rather than an empty collection.
            return ConverterFactory.DeviceConverter.Convert(result.Response.BTAResponse?.RegisteredDevices);
        }

        #endregion Utility methods.
    }
}
