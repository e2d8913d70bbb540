using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides a read only <see cref="Bellelin.TV.BTAIntegration.Model.ClientProfile"/>
    /// based on the current <see cref="NetworkConnectionType"/>.
    /// </summary>
    public class ReadOnlyClientProfileProvider : IValueProvider<Bellelin.TV.BTAIntegration.Model.ClientProfile>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ReadOnlyClientProfileProvider"/> class.
        /// </summary>		
        public ReadOnlyClientProfileProvider(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            this.NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        /// <summary>
        /// The <see cref="IValueProvider{T}"/> that provides the <see cref="NetworkConnectionType"/>.
        /// </summary>
        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        /// <summary>
        /// Gets the read only <see cref="Bellelin.TV.BTAIntegration.Model.ClientProfile"/> 
        /// based on the current <see cref="NetworkConnectionType"/>.
        /// </summary>
        /// <returns>The <see cref="Bellelin.TV.BTAIntegration.Model.ClientProfile"/>.</returns>
        protected virtual async Task<Bellelin.TV.BTAIntegration.Model.ClientProfile> GetValue(System.Threading.CancellationToken? token)
        {
            // The token flows through to the connection-type lookup, so cancellation can stop this
            // call there.
            NetworkConnectionType networkConnectionType = await this.NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false);
            // Maps connection type one-to-one onto the client profile. Any other enum value,
            // including ones added later, silently becomes Undefined rather than throwing.
            if (networkConnectionType == NetworkConnectionType.Internet) { return Bellelin.TV.BTAIntegration.Model.ClientProfile.InternetClient; }
            else if (networkConnectionType == NetworkConnectionType.ManagedNetwork) { return Bellelin.TV.BTAIntegration.Model.ClientProfile.ManagedNetworkClient; }
            else { return Bellelin.TV.BTAIntegration.Model.ClientProfile.Undefined; }
        }

        Task<Bellelin.TV.BTAIntegration.Model.ClientProfile> IValueProvider<Bellelin.TV.BTAIntegration.Model.ClientProfile>.GetValue(System.Threading.CancellationToken? token) => GetValue(token);

        /// <summary>
        /// The token-less interface form forwards with a null token.
        /// </summary>
        Task<Bellelin.TV.BTAIntegration.Model.ClientProfile> Bellelin.Core.Providers.IValueProvider<Task<Bellelin.TV.BTAIntegration.Model.ClientProfile>>.GetValue() => GetValue(null);
    }   
}
