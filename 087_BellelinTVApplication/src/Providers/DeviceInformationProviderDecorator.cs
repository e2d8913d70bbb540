using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IDecorator{T}"/> implementation for <see cref="IDeviceInformationProvider"/> providing helper properties and methods for value providers.
    /// </summary>
    public class DeviceInformationProviderDecorator : IDeviceInformationProvider, IDecorator<IDeviceInformationProvider>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformationProviderDecorator"/> class.
        /// </summary>
        /// <param name="decoratedProvider">An instance of a <see cref="IDeviceInformationProvider" /> object that is to be decorated.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more arguments are null.</exception>
        protected DeviceInformationProviderDecorator(IDeviceInformationProvider decoratedProvider)
        {
            // Protected, so only subclasses can create this decorator.
            DecoratedObject = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
        }

        /// <summary>
        /// Gets the decorated instance.
        /// </summary>
        /// <value>
        /// The decorated instance.
        /// </value>
        protected virtual IDeviceInformationProvider DecoratedObject { get; }

        #region IDecorator<IValueProvider> Implementation
        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        /// <value>
        /// The decorated object.
        /// </value>
        IDeviceInformationProvider IDecorator<IDeviceInformationProvider>.DecoratedObject { get => DecoratedObject; }
        #endregion

        #region IDeviceInformationProvider Implementation

        /// <summary>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken" />.
        /// The default value is <c>null</c>.
        /// </param>
        /// <returns>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </returns>
        protected virtual Task<DeviceInformation> GetDeviceInformation(CancellationToken? token = null)
        {
            // Forwards the call and token unchanged; subclasses override this method to add
            // behaviour around the call.
            return DecoratedObject.GetDeviceInformation(token);
        }

        /// <summary>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken" />.
        /// The default value is <c>null</c>.
        /// </param>
        /// <returns>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation" />.
        /// </returns>
        Task<DeviceInformation> IDeviceInformationProvider.GetDeviceInformation(CancellationToken? token)
        {
            // The interface call goes through the virtual method, so an override also applies to
            // calls made through the interface.
            return GetDeviceInformation(token);
        }
        #endregion
    }
}
