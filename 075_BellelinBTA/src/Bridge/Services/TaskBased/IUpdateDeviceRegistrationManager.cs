namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System.Threading;
    using Core.HTTP1_1;
    using Core.Providers.TaskBased;
    using Services;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides methods that control the global <see cref="UpdateDeviceRegistrationManager"/> instance throughout the context of the application.
    /// </summary>
    public interface IUpdateDeviceRegistrationManager
    {
        /// <summary>
        /// This calls the Update Device Registration service for the identification parameters that currently apply to the device.
        /// </summary>
        /// <param name="token">The <see cref="CancellationToken"/> to use to abort the operation.</param>
        Task UpdateCurrentDeviceRegistration(CancellationToken? token = null);
    }
}
