/*
 * Decides which network connection type to use by reading the supported types from a client
 * profile obtained from a task-based provider. Both interfaces route into
 * GetNetworkConnectionType, the Core one with a null token, and the token is handed on to the
 * profile provider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers
{
    public class NetworkConnectionTypeProvider : IValueProvider<NetworkConnectionType>, Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>
    {
        public NetworkConnectionTypeProvider(IValueProvider<ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        protected virtual IValueProvider<ClientProfile> ClientProfileProvider { get; }

        #region IValueProvider<Task<NetworkConnectionType>>

        Task<NetworkConnectionType> Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>.GetValue()
        {
            return GetNetworkConnectionType(null);
        }

        #endregion

        #region IValueProvider<CancellationToken, Task<NetworkConnectionType>>

        Task<NetworkConnectionType> IValueProvider<NetworkConnectionType>.GetValue(CancellationToken? token)
        {
            return GetNetworkConnectionType(token);
        }

        #endregion

        protected virtual async Task<NetworkConnectionType> GetNetworkConnectionType(CancellationToken? token)
        {
            var clientProfile = await ClientProfileProvider.GetValue(token).ConfigureAwait(false);

            // Managed network is checked first, so a profile listing both Internet and
            // ManagedNetwork yields ManagedNetwork.
            if (clientProfile.SupportedNetworkConnectionTypes.Contains(NetworkConnectionType.ManagedNetwork))
                return NetworkConnectionType.ManagedNetwork;

            if (clientProfile.SupportedNetworkConnectionTypes.Contains(NetworkConnectionType.Internet))
                return NetworkConnectionType.Internet;

            // A profile supporting neither type, including one with an empty list, ends in
            // ArgumentOutOfRangeException rather than a default value.
            throw new ArgumentOutOfRangeException(nameof(NetworkConnectionType));
        }
    }
}
