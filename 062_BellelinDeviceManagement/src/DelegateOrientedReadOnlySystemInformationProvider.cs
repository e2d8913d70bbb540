namespace Bellelin.DeviceManagement
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Base instance implementation using delegate to represent the logic of an instance able to give
    /// information of the current device.
    /// </summary>
    public class DelegateOrientedReadOnlySystemInformationProvider
        : BaseReadOnlySystemInformationProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateOrientedReadOnlySystemInformationProvider"/>
        /// class.
        /// </summary>
        /// <param name="getCurrentDeviceInformationDelegate">
        /// The delegate representing the <see cref="GetCurrentDeviceInformation"/> execution logic.
        /// </param>
        public DelegateOrientedReadOnlySystemInformationProvider(
            Func<CancellationToken?, Task<ISystemInformation>> getCurrentDeviceInformationDelegate)
        {
            // A null delegate is rejected up front so the failure shows at construction rather
            // than at the first lookup.
            this.GetCurrentDeviceInformationDelegate = getCurrentDeviceInformationDelegate
                ?? throw new ArgumentNullException(nameof(getCurrentDeviceInformationDelegate));
        }

        /// <summary>
        /// Gets the delegate representing the <see cref="GetCurrentDeviceInformation"/>
        /// execution logic.
        /// </summary>
        protected virtual Func<CancellationToken?, Task<ISystemInformation>> GetCurrentDeviceInformationDelegate
        {
            // Set only in the constructor, so it is never null unless a derived class overrides
            // it.
            get;
        }

        #region BaseReadOnlySystemInformationProvider

        /// <summary>
        /// Gets the information of the current device.
        /// </summary>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to
        /// receive notice of cancellation.
        /// </param>
        /// <returns>Information of the current device.</returns>
        protected override Task<ISystemInformation> GetCurrentDeviceInformation(
            CancellationToken? cancellationToken)
        {
            // Exceptions thrown by the delegate and the task it returns reach the caller as they
            // are; a null task is returned as null.
            return this.GetCurrentDeviceInformationDelegate(cancellationToken);
        }

        #endregion
    }
}
