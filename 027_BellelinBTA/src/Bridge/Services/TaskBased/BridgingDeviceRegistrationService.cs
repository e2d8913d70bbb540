using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side of <see cref="IDeviceRegistrationService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class BridgingDeviceRegistrationService : BaseDeviceRegistrationService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceRegistrationServiceToBridge"></param>
        public BridgingDeviceRegistrationService(DeviceRegistrationService deviceRegistrationServiceToBridge)
        {
            // The bridged dependency is the concrete DeviceRegistrationService, not the interface,
            // so it cannot be swapped for another implementation of the interface. Null is
            // rejected at construction, so every forwarding method below can dereference it
            // without checking. The property is virtual, so a subclass may return a different
            // instance; the forwarding methods always read the property and never the constructor
            // argument.
            BridgedDeviceRegistrationService = deviceRegistrationServiceToBridge ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToBridge));
        }
        /// <summary>
        /// <see cref="IDeviceRegistrationService"/>
        /// </summary>
        protected virtual DeviceRegistrationService BridgedDeviceRegistrationService { get; }

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters) => BridgedDeviceRegistrationService.GetDeviceList(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters) => BridgedDeviceRegistrationService.GetDeviceRegistrations(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters) => BridgedDeviceRegistrationService.RegisterDevice(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters) => BridgedDeviceRegistrationService.UnregisterDevice(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters) => BridgedDeviceRegistrationService.UpdateDevice(requestParameters);
    }
}
