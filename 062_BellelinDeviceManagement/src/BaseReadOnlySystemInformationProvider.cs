namespace Bellelin.DeviceManagement
{
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Base class for read-only logic of an instance able to give information of the current device.
    /// </summary>
    public abstract class BaseReadOnlySystemInformationProvider
        : IReadOnlySystemInformationProvider
    {
        /// <summary>
        /// Gets the information of the current device.
        /// </summary>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to
        /// receive notice of cancellation.
        /// </param>
        /// <returns>Information of the current device.</returns>
        protected abstract Task<ISystemInformation> GetCurrentDeviceInformation(
            CancellationToken? cancellationToken);

        #region IReadOnlySystemInformationProvider

        /// <summary>
        /// Gets the information of the current device.
        /// </summary>
        /// <returns>Information of the current device.</returns>
        Task<ISystemInformation> IReadOnlySystemInformationProvider.GetCurrentDeviceInformation()
        {
            // Callers through the interface never pass a cancellation token, so overrides always
            // receive null here and must handle a missing token.
            return this.GetCurrentDeviceInformation(null);
        }

        #endregion
    }
}
