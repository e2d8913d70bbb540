using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// A command that registers or updates the current device.
    /// </summary>
    public class RegisterCurrentDeviceCommand : ICommand<bool>
    {
        private readonly IDeviceManager _DeviceManager;

        /// <summary>
        /// Creates a new instance of the <see cref="RegisterCurrentDeviceCommand"/> based on the supplied device manager.
        /// </summary>
        /// <param name="deviceManager">The device manager to use.</param>
        public RegisterCurrentDeviceCommand(IDeviceManager deviceManager)
        {
            _DeviceManager = deviceManager ?? throw new ArgumentNullException(nameof(deviceManager));
        }

        /// <summary>
        /// Performs the command and sees if the registration was successful.
        /// </summary>
        /// <param name="token">The optional cancellation token to use to cancel the work.</param>
        /// <returns>A flag showing if the registration was successful.</returns>
        protected virtual async Task<bool> Execute(CancellationToken? token = default(CancellationToken?))
        {
            // The token is accepted but not passed to the device manager, so the registration
            // cannot be cancelled through it.
            return (await _DeviceManager.RegisterCurrentDevice().ConfigureAwait(false)).Succeeded;
        }

        Task<bool> ICommand<bool>.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
    }
}
