using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.AVRIntegration.Providers;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides DeviceInformation value for AVR Integration
    /// </summary>
    public class AVRDeviceInformationProvider : IReadOnlyDeviceInformationProvider
    {
        /// <summary>
        /// Constructor for AVRDeviceInformationProvider
        /// </summary>
        /// <param name="systemInformationProvider">SystemInformation provider instance</param>
        /// <param name="systemInformationContextMapper">Maps the SystemInformation instance to a AVR layer DeviceInformation</param>
        public AVRDeviceInformationProvider(IValueProvider<ISystemInformation> systemInformationProvider, IConverter<ISystemInformation, DeviceInformation> systemInformationContextMapper)
        {
            // Both dependencies are required; a null argument fails at construction rather than on
            // the first lookup.
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException("systemInformationProvider");
            SystemInformationContextMapper = systemInformationContextMapper ?? throw new ArgumentNullException("systemInformationContextMapper");
        }
        /// <summary>
        /// The SystemInformation provider instance
        /// </summary>
        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }
        /// <summary>
        /// Maps the SystemInformation instance to a AVR layer DeviceInformation
        /// </summary>
        protected virtual IConverter<ISystemInformation, DeviceInformation> SystemInformationContextMapper { get; }

        #region IReadOnlyDeviceInformationProvider Members
        /// <summary>
        /// Returns the current device information.
        /// </summary>
        /// <returns> The appropriate DeviceInformation to use. </returns>
        protected virtual async Task<DeviceInformation> GetDeviceInformation()
        {
            // The provider is called with a null argument, so no cancellation can stop this read.
            var system = await SystemInformationProvider.GetValue(null).ConfigureAwait(false);
            var context = SystemInformationContextMapper.Convert(system);
            //Add custom AVR Integration required information
            context.AppKey = KEY_APP;
            return context;
        }

        /// <summary>
        /// Explicit implementation routes through the virtual method so subclasses can change the
        /// lookup.
        /// </summary>
        Task<DeviceInformation> IReadOnlyDeviceInformationProvider.GetDeviceInformation()
        {
            return GetDeviceInformation();
        }
        #endregion

        const string KEY_APP = "NTE";
    }
}
