/*
 * Picks the preferred network connection type from the types that the client profile lists as
 * supported. Managed network wins over internet, and a profile listing neither causes an
 * exception. Both interface members forward to the same protected virtual method, so a subclass
 * can override that method to change the choice for either entry point.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides the preferred <see cref="NetworkConnectionType"/> based on 
    /// the <see cref="ClientProfile"/>.
    /// </summary>
    public class NetworkConnectionTypeProvider : IValueProvider<NetworkConnectionType>
    {     
        /// <summary>
        /// Creates a new instance of the <see cref="NetworkConnectionTypeProvider"/> class.
        /// </summary>
        public NetworkConnectionTypeProvider(IValueProvider<ClientProfile> clientProfileProvider)
        {
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        /// <summary>
        /// The <see cref="IValueProvider{T}"/> of <see cref="ClientProfile"/>.
        /// </summary>
        protected virtual IValueProvider<ClientProfile> ClientProfileProvider { get; } 

        /// <summary>        
        /// Gets the <see cref="NetworkConnectionType"/>.
        /// </summary>
        /// <returns>The <see cref="NetworkConnectionType"/>.</returns>
        protected virtual async Task<NetworkConnectionType> GetNetworkConnectionType(System.Threading.CancellationToken? token)
        {
            
            // The caller's token is passed on to the profile provider.
            ClientProfile clientProfile = await ClientProfileProvider.GetValue(token).ConfigureAwait(false);
            // Managed network is tested first, so a profile supporting both {Internet,
            // ManagedNetwork} yields ManagedNetwork.
            if(clientProfile.SupportedNetworkConnectionTypes.Contains(NetworkConnectionType.ManagedNetwork))
            {
                return NetworkConnectionType.ManagedNetwork;
            }
            else if (clientProfile.SupportedNetworkConnectionTypes.Contains(NetworkConnectionType.Internet))
            {
                return NetworkConnectionType.Internet;
            }
            else
            {
                // Reached when neither type is listed, for example an empty collection. No default
                // is returned here.
                throw new ArgumentOutOfRangeException(nameof(NetworkConnectionType));
            }
        }

        /// <summary>
        /// The interface member without a token forwards with a null token.
        /// </summary>
        Task<NetworkConnectionType> Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>.GetValue() => GetNetworkConnectionType(null);

        Task<NetworkConnectionType> IValueProvider<NetworkConnectionType>.GetValue(System.Threading.CancellationToken? token) => GetNetworkConnectionType(token);
    }
}
