/*
 * Translates the application's own network connection type into the BTA network connection type.
 * An injected task-based provider supplies the application value, and an injected converter maps
 * it to the BTA type. Both GetValue forms route through GetBTANetworkConnectionType, which awaits
 * the provider and then converts. Every request therefore reads the connection type anew; nothing
 * is cached here.
 */
using Bellelin.BTA;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BTANetworkConnectionTypeProvider : IValueProvider<NetworkConnectionType>, Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>
    {
        public BTANetworkConnectionTypeProvider(IValueProvider<TV.Application.Models.NetworkConnectionType> networkConnectionTypeProvider, IConverter<TV.Application.Models.NetworkConnectionType, Bellelin.BTA.NetworkConnectionType> networkConnectionTypeConverter)
        {
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
            NetworkConnectionTypeConverter = networkConnectionTypeConverter ?? throw new ArgumentNullException(nameof(networkConnectionTypeConverter));
        }

        protected virtual IValueProvider<TV.Application.Models.NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        protected virtual IConverter<TV.Application.Models.NetworkConnectionType, Bellelin.BTA.NetworkConnectionType> NetworkConnectionTypeConverter { get; }

        /// <summary>
        /// The token goes to the inner provider. Once the value arrives, the conversion runs
        /// synchronously, and whatever the converter returns is the result.
        /// </summary>
        protected virtual async Task<NetworkConnectionType> GetBTANetworkConnectionType(CancellationToken? token)
        {
            var networkConnectionType = await (NetworkConnectionTypeProvider).GetValue(token)
                                                                      .ConfigureAwait(false);
            return NetworkConnectionTypeConverter.Convert(networkConnectionType);
        }

        Task<NetworkConnectionType> Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>.GetValue()
        {
            // Without a token, the inner provider receives null as its cancellation token.
            return GetBTANetworkConnectionType(default(CancellationToken?));
        }

        Task<NetworkConnectionType> IValueProvider<NetworkConnectionType>.GetValue(CancellationToken? token)
        {
            return GetBTANetworkConnectionType(token);
        }
    }
}
