namespace Bellelin.DeviceManagement
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.Core.DecoratorPattern;

    /// <summary>
    /// Base decorator class of an instance able to give information of the current device.
    /// </summary>
    public abstract class DecoratingReadOnlySystemInformationProvider
        : BaseReadOnlySystemInformationProvider,
        IDecorator<IReadOnlySystemInformationProvider>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingReadOnlySystemInformationProvider"/> class.
        /// </summary>
        /// <param name="instanceToDecorate">
        /// The instance providing the information of the current device.
        /// </param>
        protected DecoratingReadOnlySystemInformationProvider(
            IReadOnlySystemInformationProvider instanceToDecorate)
        {
            // The decorated provider is required; a null one fails at construction rather than
            // when information is first requested.
            this.DecoratedObject = instanceToDecorate
                ?? throw new ArgumentNullException(nameof(instanceToDecorate));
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
            // The cancellation token is dropped because the decorated interface takes none, so
            // cancellation never reaches the inner provider.
            return this.DecoratedObject
                .GetCurrentDeviceInformation();
        }

        #endregion

        #region IDecorator<IReadOnlySystemInformationProvider>

        /// <summary>
        /// Gets the instance providing the information
        /// of the current device.
        /// </summary>
        protected virtual IReadOnlySystemInformationProvider DecoratedObject
        {
            // Set once in the constructor; overriding lets a derived class swap the inner provider
            // seen by both this class and the decorator interface.
            get;
        }

        /// <summary>
        /// Gets the instance providing the information
        /// of the current device.
        /// </summary>
        IReadOnlySystemInformationProvider IDecorator<IReadOnlySystemInformationProvider>.DecoratedObject
        {
            get
            {
                // The explicit interface member forwards to the virtual property, so an override
                // is what outside callers see as well.
                return this.DecoratedObject;
            }
        }

        #endregion
    }
}
