using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService.Base;
using GetMaximumNumberOfDevicesAUserMayUseToStreamResult_Base = Bellelin.TV.Services.DeviceManagementService.Base.GetMaximumNumberOfDevicesAUserMayUseToStreamResult;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    ///     Represents the response sent by the service to the consumer for a GetMaximumNumberOfDevicesAUserMayUseToStream
    ///     request.
    /// </summary>
    public class GetMaximumNumberOfDevicesAUserMayUseToStreamResult :
        GetMaximumNumberOfDevicesAUserMayUseToStreamResult_Base
    {
        #region Constructor(s).

        /// <summary>
        ///     Initializes a new instance of this class.
        /// </summary>
        /// <param name="result">
        ///     The result of the BTA GetDeviceList request.
        /// </param>
        protected internal GetMaximumNumberOfDevicesAUserMayUseToStreamResult(GetDeviceListResult result)
            : base(result?.Response.HttpResponse)
        {
            // The base constructor receives null before this check throws, because of the ?. in
            // the base call.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Error = ConvertToError(result);

            if (Error == null)
            {
                // Set only on success; a failed result carries no device information.
                DeviceManagementInformation = ConvertValidResponse(result);
            }
        }

        /// <summary>
        ///     Initializes a new instance of this class in a failed state with the specified error.
        /// </summary>
        /// <param name="error">
        ///     The reason why the request could not complete.
        /// </param>
        protected internal GetMaximumNumberOfDevicesAUserMayUseToStreamResult(Error error) : base()
        {
            Error = error;
        }

        #endregion Constructor(s).

        #region Utility methods.

        protected virtual Error ConvertToError(GetDeviceListResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected virtual IDeviceManagementInformation ConvertValidResponse(GetDeviceListResult result)
        {
            // Null when BTAResponse or the field is missing.
            int? maximumNumberOfPersonalDevices = result.Response.BTAResponse?.MaxNumberOfPersonalDevices;
            // A missing maximum becomes 0, for example a reply with no MaxNumberOfPersonalDevices
            // gives a limit of 0 devices.
            return new DeviceManagementInformation(maximumNumberOfPersonalDevices.GetValueOrDefault());
        }

        #endregion Utility methods.
    }
}
