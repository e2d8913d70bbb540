using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// CRUD-style operations on device registrations. Each accepts an optional token, and a null
    /// token means the call cannot be cancelled.
    /// </summary>
    public interface IDeviceRegistrationService
    {
        /// <summary>
        /// Gets all devices account information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetDeviceRegistrationsRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters,
                                                                  CancellationToken? token = null);

        /// <summary>
        /// Register device information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="RegisterDeviceRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters,
                                                  CancellationToken? token = null);

        /// <summary>
        /// Unregister device information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UnregisterDeviceRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters,
                                                      CancellationToken? token = null);

        /// <summary>
        /// Update device information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UpdateDeviceRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters,
                                              CancellationToken? token = null);

        /// <summary>
        /// Gets Device list information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetDeviceListRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters,
                                                CancellationToken? token = null);
    }
}
