/*
 * Turns the network connection type reported by a wrapped provider into the
 * ClientProfileInformation used by boot integration. Both interface entry points go to the
 * protected virtual GetValue. It awaits the wrapped provider once per call and maps that single
 * result to both profile fields.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Application.Models;
using Bellelin.TV.TVBootIntegration;
using Bellelin.TV.TVBootIntegration.Model;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    using global::Bellelin.Core.Providers.TaskBased;

    public class NetworkConnectionTypeProviderToBootIntegrationClientProfileInformationAdapter :
        IValueProvider<ClientProfileInformation>
    {
        public NetworkConnectionTypeProviderToBootIntegrationClientProfileInformationAdapter(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            // A null provider fails here, at construction, rather than on the first GetValue call.
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ??
                                            throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        protected virtual async Task<ClientProfileInformation> GetValue(CancellationToken? token)
        {
            var info = await NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false);
            return
                new ClientProfileInformation()
                {
                    IsManagedNetwork = info == NetworkConnectionType.ManagedNetwork,
                    ClientType = info == NetworkConnectionType.ManagedNetwork ? ClientType.V7 : ClientType.Android,
                };
        }

        Task<ClientProfileInformation> IValueProvider<ClientProfileInformation>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<ClientProfileInformation> global::Bellelin.Core.Providers.IValueProvider<Task<ClientProfileInformation>>.GetValue()
        {
            // The token-less interface overload passes null, so the wrapped provider is asked
            // without a token.
            return GetValue(null);
        }
    }
}
