/*
 * Creates ManagedNetworkSpecificRequestParameters asynchronously by awaiting the MAC address
 * provider and wrapping its value. The interface Create forwards to a protected virtual Create
 * that a subclass may override.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services
{
    public class ManagedNetworkSpecificRequestParametersFactory : IFactory<INetworkTypeSpecificRequestParameters>
    {
        #region c'tor

        /// <exception cref="System.ArgumentNullException">Parameter is null.</exception>
        public ManagedNetworkSpecificRequestParametersFactory(IValueProvider<string> macAddressProvider)
        {
            MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
        }

        #endregion

        #region properties

        public IValueProvider<string> MacAddressProvider { get; }

        #endregion

        #region private/protected methods

        protected virtual Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            async Task<INetworkTypeSpecificRequestParameters> CreateInternal()
            {
                // The continuation does not resume on the captured context. A null address makes
                // the constructor throw, which faults the returned task.
                var macAddress = await MacAddressProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false);

                return new ManagedNetworkSpecificRequestParameters(macAddress);
            }

            return CreateInternal();
        }

        #endregion

        #region IFactory<INetworkTypeSpecificRequestParameters> implementation

        Task<INetworkTypeSpecificRequestParameters> IFactory<INetworkTypeSpecificRequestParameters>.Create(CancellationToken? token) => Create(token);

        #endregion
    }
}
