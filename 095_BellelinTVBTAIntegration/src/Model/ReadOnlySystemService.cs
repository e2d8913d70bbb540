/*
 * Exposes the device's unique identifier by reading system information from an injected provider.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.HTTP;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Implements a component that makes data from the platform services available.
    /// </summary>
    public class ReadOnlySystemService :

        IReadOnlySystemService
    {
        #region Public Instance Constructors

        /// <summary>
        /// Creates an instance.
        /// </summary>
        public ReadOnlySystemService(IValueProvider<ISystemInformation> systemInformationProvider)
        {
            // A null provider throws ArgumentNullException at construction, so later calls can use
            // the field without checking it.
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        #endregion Public Instance Constructors

        protected readonly IValueProvider<ISystemInformation> _SystemInformationProvider;

        /// <summary>
        /// Nothing is cached: each call awaits the provider again and returns its UniqueDeviceId.
        /// </summary>
        public async Task<String> CurrentDeviceId()
        {
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            return systemInformation.UniqueDeviceId;
        }

    }
}
