using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Base class for client side implementation of <see cref="IDeviceRegistrationService"/> decorators; <see cref="IDecoratorPattern{T}"/>.
    /// </para>
    /// <para>
    /// This is the client side of <see cref="IDeviceRegistrationService"/> as defined by the Bridge SDK.<br />
    /// The concrete implementation of this class is the client side proxy that calls the server side of <see cref="IDeviceRegistrationService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class DecoratingDeviceRegistrationService : BaseDeviceRegistrationService, IDecoratorPattern<IDeviceRegistrationService>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceRegistrationServiceToDecorate"></param>
        public DecoratingDeviceRegistrationService(IDeviceRegistrationService deviceRegistrationServiceToDecorate)
        {
            // Null is rejected up front, so every forwarding method and the explicit
            // DecoratedObject can assume an inner service exists. The property is virtual and is
            // read on every call, so an override changes the target of all five operations. It
            // also changes what IDecoratorPattern exposes, since that member returns the same
            // property. The inner service is reached through its interface, which means another
            // decorator can be stacked here.
            DecoratedDeviceRegistrationService = deviceRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToDecorate));
        }
        /// <summary>
        /// <see cref="IDeviceRegistrationService"/>
        /// </summary>
        protected virtual IDeviceRegistrationService DecoratedDeviceRegistrationService { get; }


        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters) => DecoratedDeviceRegistrationService.GetDeviceList(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters) => DecoratedDeviceRegistrationService.GetDeviceRegistrations(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters) => DecoratedDeviceRegistrationService.RegisterDevice(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters) => DecoratedDeviceRegistrationService.UnregisterDevice(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters) => DecoratedDeviceRegistrationService.UpdateDevice(requestParameters);

        /// <summary>
        /// <see cref="IDecoratorPattern{IDeviceRegistrationService}.DecoratedObject"/>
        /// </summary>
        IDeviceRegistrationService IDecoratorPattern<IDeviceRegistrationService>.DecoratedObject => DecoratedDeviceRegistrationService;
    }
}
