using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Factory for creating <see cref="INetworkTypeSpecificRequestParameters"/>
    /// containing the required parameters for Managed networks.
    /// </summary>
    public class ManagedNetworkSpecificRequestParametersFactory : IFactory<INetworkTypeSpecificRequestParameters>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ManagedNetworkSpecificRequestParametersFactory"/> class.
        /// </summary>
        /// <param name="macAddressProvider">
        /// <see cref="IValueProvider{T}"/> that provides the MAC address of the STB.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="macAddressProvider"/> is/are <b>null</b>.
        /// </exception>
        public ManagedNetworkSpecificRequestParametersFactory(IValueProvider<string> macAddressProvider)
        {
            if (macAddressProvider == null)
                throw new ArgumentNullException(nameof(macAddressProvider));

            MacAddressProvider = macAddressProvider;
        }

        /// <summary>
        /// Gets the provider for the MAC address of the STB.
        /// </summary>
        /// <value>The provider for the MAC address of the STB.</value>
        public virtual IValueProvider<string> MacAddressProvider { get; }

        /// <summary>
        /// Implementation for <see cref="Create"/>.
        /// </summary>
        /// <param name="token">
        /// <see cref="CancellationToken"/> that can be used to cancel the operation.
        /// </param>
        /// <returns>
        /// <see cref="Task"/> that represents the asynchronous operation for the retrieval of the value.
        /// Its <see cref="Task{TResult}.Result"/> will contain the created instance.
        /// </returns>
        protected virtual async Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            // The MAC address is awaited and passed straight on; if the provider yields null, the
            // parameters constructor throws ArgumentNullException.
            return new ManagedNetworkSpecificRequestParameters(await MacAddressProvider.GetValue(token).ConfigureAwait(false));
        }

        /// <summary>
        /// The interface method only forwards to the protected virtual Create, so subclasses can
        /// override creation.
        /// </summary>
        Task<INetworkTypeSpecificRequestParameters> IFactory<INetworkTypeSpecificRequestParameters>.Create(CancellationToken? token) => Create(token);
    }
}
