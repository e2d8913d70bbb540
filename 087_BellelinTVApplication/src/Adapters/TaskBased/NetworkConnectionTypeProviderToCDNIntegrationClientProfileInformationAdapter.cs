/*
 * Produces a CDN-integration ClientProfileInformation that records only whether the current
 * connection is the managed network. It implements two interfaces explicitly, one that takes an
 * optional cancellation token and one that takes none. Both route to the single protected virtual
 * GetValue, so a subclass changes behaviour for both interfaces by overriding that one method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.CDNIntegration.Model;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    public class NetworkConnectionTypeProviderToCDNIntegrationClientProfileInformationAdapter : IValueProvider<ClientProfileInformation>, Bellelin.Core.Providers.IValueProvider<Task<ClientProfileInformation>>
    {
        #region properties
        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }
        #endregion

        #region constructors
        public NetworkConnectionTypeProviderToCDNIntegrationClientProfileInformationAdapter(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }
        #endregion

        #region methods
        protected virtual async Task<ClientProfileInformation> GetValue(CancellationToken? token)
        {
            // Only IsManagedNetwork is set, and any connection type other than ManagedNetwork
            // yields false.
            return new ClientProfileInformation()
            {
                IsManagedNetwork = (await NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false)) == NetworkConnectionType.ManagedNetwork
            };
        }

        Task<ClientProfileInformation> IValueProvider<ClientProfileInformation>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<ClientProfileInformation> Bellelin.Core.Providers.IValueProvider<Task<ClientProfileInformation>>.GetValue()
        {
            // This path passes a null token, so no cancellation reaches the network connection
            // type provider.
            return GetValue(null);
        }
        #endregion
    }
}
