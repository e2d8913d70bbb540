using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IDeviceInformationProvider"/> implementation using an <see cref="Bellelin.DeviceManagement.ISystemInformation"/>.
    /// </summary>
    public class DeviceInformationProvider : IDeviceInformationProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformationProvider"/> class.
        /// </summary>
        /// <param name="systemInformationProvider">An instance of a system information provider implementing <see cref="IValueProvider{T}">IValueProvider&lt;<see cref="ISystemInformation"/>&gt;</see>.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more arguments are null.</exception>
        public DeviceInformationProvider(IValueProvider<ISystemInformation> systemInformationProvider)
        {
            // A null provider fails here rather than on the first lookup.
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        /// <summary>
        /// Gets the value provider for <see cref="ISystemInformation"/>.
        /// </summary>
        /// <value>
        /// The value provider for <see cref="ISystemInformation"/>.
        /// </value>
        protected virtual IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        #region IDeviceInformationProvider Implementation

        /// <summary>
        /// Gets a <see cref="Task{TResult}"/> containing the device information.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken"/>.
        /// The default value is <c>null</c>.
        /// </param>
        /// <returns>
        /// A <see cref="Task{T}"/>
        /// containing an instance of an object implementing <see cref="DeviceInformation"/>
        /// representing the retrieved information.
        /// </returns>
        protected virtual async Task<DeviceInformation> GetDeviceInformation(CancellationToken? token)
        {
            // The token is forwarded; a null result is passed to Convert, which returns null.
            ISystemInformation systemInformation = await SystemInformationProvider.GetValue(token).ConfigureAwait(false);
            return Convert(systemInformation);
        }

        /// <summary>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken"/>.</param>
        /// <returns>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </returns>
        Task<DeviceInformation> IDeviceInformationProvider.GetDeviceInformation(CancellationToken? token)
        {
            // Explicit interface member that forwards to the virtual method so subclasses can
            // override it.
            return GetDeviceInformation(token);
        }

        #endregion

        /// <summary>
        /// Maps system information to the device information reported to the back end.
        /// </summary>
        private static DeviceInformation Convert(ISystemInformation source)
        {
            // Stays null when the source is null, so callers must handle a null result.
            DeviceInformation result = null;

            // Only the null source is guarded; a null AppVersion or SDKVersion below still throws.
            if (source != null)
            {
                // Id is set on DeviceInformation itself before the rest of the fields are filled
                // in.
                result = new DeviceInformation
                {
                    Id = source.UniqueDeviceId
                };

                // The remaining fields are set through the BTADocUpdateDevice_v51 type, and this
                // assignment refers to the same object as result.
                BTADocUpdateDevice_v51 deviceUpdate = result;
                // DeviceName is also sent below as the friendly name.
                deviceUpdate.DeviceName = source.DeviceName;
                // Throws if AppVersion is null.
                deviceUpdate.SoftwareVersion = source.AppVersion.ToString();
                // All four values in this nested block are marked mandatory, so none of them
                // should be left unset.
                deviceUpdate.PersonalDeviceUpdate = new G_PersonalDeviceUpdate
                {
                    XDeviceInfo = new T_XDeviceInfoUpdate
                    {
                        FriendlyName = source.DeviceName, // Mandatory: friendly name for that device
                        Manufacturer = source.Manufacturer, // Mandatory Manufacturer 
                        Model = source.Model, // Mandatory Model name 
                        SDKVersion = source.SDKVersion.ToString() // Mandatory SDK version/build 
                    }
                };
            }

            return result;
        }
    }
}
