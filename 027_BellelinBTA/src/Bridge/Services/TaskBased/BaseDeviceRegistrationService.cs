/*
 * An abstract base that implements IDeviceRegistrationService explicitly, sending each of the five
 * interface members on to a protected abstract method with the same name and parameters.
 * Subclasses supply the behaviour by overriding those protected methods: in this document,
 * BridgingDeviceRegistrationService forwards them to a DeviceRegistrationService, and
 * DecoratingDeviceRegistrationService forwards them to another IDeviceRegistrationService. A call
 * made through the interface therefore lands in the override of the most derived subclass. Because
 * the interface members are explicit, the operations can be reached from outside only through an
 * IDeviceRegistrationService reference.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side implementation of <see cref="IDeviceRegistrationService"/>.
    /// </para>
    /// </summary>
    public abstract class BaseDeviceRegistrationService : IDeviceRegistrationService
    {
        /// <summary>
        /// The task from the protected method is returned as it is, with no await. An exception
        /// that an override throws before it returns its task therefore reaches the caller straight
        /// away, rather than being stored inside the returned task.
        /// </summary>
        Task<GetDeviceRegistrationsResult> IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters) => GetDeviceRegistrations(requestParameters);
        /// <summary>
        /// On a variable typed as the class, the name RegisterDevice binds to the protected method,
        /// so outside code must cast to the interface to call it.
        /// </summary>
        Task<RegisterDeviceResult> IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters requestParameters) => RegisterDevice(requestParameters);
        Task<UnregisterDeviceResult> IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters requestParameters) => UnregisterDevice(requestParameters);
        Task<UpdateDeviceResult> IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters requestParameters) => UpdateDevice(requestParameters);
        /// <summary>
        /// The five forwarders share one pattern, so a new interface member needs both an explicit
        /// forwarder and a matching protected abstract method.
        /// </summary>
        Task<GetDeviceListResult> IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters requestParameters) => GetDeviceList(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters);
    }
}
