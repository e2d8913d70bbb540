using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IValueProvider{T}"/> implementation for <see cref="string"/> using the <see cref="ISystemInformation"/>.
    /// </summary>
    public class DeviceIdProvider : BaseValueProvider<string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceIdProvider"/> class.
        /// </summary>
        /// <param name="deviceInformationProvider">An instance of an <see cref="IValueProvider{T}"/> for <see cref="ISystemInformation"/></param>
        /// <exception cref="ArgumentNullException">Thrown when one or more arguments are null.</exception>
        public DeviceIdProvider(IValueProvider<ISystemInformation> deviceInformationProvider)
        {
            // A null provider fails here rather than on the first lookup.
            DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
        }

        /// <summary>
        /// Gets the device information provider.
        /// </summary>
        /// <value>
        /// The device information provider.
        /// </value>
        protected IValueProvider<ISystemInformation> DeviceInformationProvider { get; }


        /// <summary>
        /// Provides a unique device identifier via the <see cref="IValueProvider{T}" />.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken" /> to cancel the provide.</param>
        /// <returns>A <see cref="Task{TResult}" /> containing a <see cref="string" /> that represents the unique device identifier.</returns>
        protected override async Task<string> GetValue(CancellationToken? token)
        {
            // The token is forwarded, so cancelling stops the system information lookup.
            ISystemInformation systemInformation = await DeviceInformationProvider.GetValue(token).ConfigureAwait(false);
            // Throws NullReferenceException if the provider returns null system information.
            return systemInformation.UniqueDeviceId;
        }
    }
}
