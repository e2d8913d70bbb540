/*
 * Maps the network connection type from a task-based provider onto a fixed client profile value.
 * Both interfaces route into the protected GetValue, and the Core interface passes a null token
 * through to the connection type provider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.BTAIntegration.Model;
using ClientProfile = Bellelin.TV.BTAIntegration.Model.ClientProfile;

namespace Bellelin.TV.Application.Providers
{
    public class ReadOnlyClientProfileProvider : IValueProvider<ClientProfile>, Bellelin.Core.Providers.IValueProvider<Task<ClientProfile>>
    {
        public ReadOnlyClientProfileProvider(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        #region IValueProvider<CancellationToken, Task<ClientProfile>>

        Task<ClientProfile> IValueProvider<ClientProfile>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        #endregion

        #region IValueProvider<Task<ClientProfile>>

        Task<ClientProfile> Bellelin.Core.Providers.IValueProvider<Task<ClientProfile>>.GetValue()
        {
            return GetValue(null);
        }

        #endregion

        protected virtual async Task<ClientProfile> GetValue(CancellationToken? token)
        {
            var networkConnectionType = await NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false);

            // Internet maps to InternetClient and ManagedNetwork to ManagedNetworkClient. The
            // order of the two checks does not matter, since the value equals at most one of them.
            if (networkConnectionType == NetworkConnectionType.Internet)
                return ClientProfile.InternetClient;

            if (networkConnectionType == NetworkConnectionType.ManagedNetwork)
                return ClientProfile.ManagedNetworkClient;

            // Any other connection type yields ClientProfile.Undefined rather than an exception.
            return ClientProfile.Undefined;
        }
    }
}
