/*
 * Supplies the BTA NetworkConnectionType by awaiting the application's own network connection type
 * and passing it through the injected converter. It implements two provider contracts: the Core
 * one is parameterless and returns a task, the task-based one takes a token. Both route to the
 * same protected virtual method, so a subclass changes both by overriding it.
 */
using Bellelin.BTA;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BTANetworkConnectionTypeProvider : global::Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>, IValueProvider<NetworkConnectionType>
    {
        public BTANetworkConnectionTypeProvider(IValueProvider<Models.NetworkConnectionType> networkConnectionTypeProvider, IConverter<Models.NetworkConnectionType, NetworkConnectionType> networkConnectionTypeConverter)
        {
            this.NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
            this.NetworkConnectionTypeConverter = networkConnectionTypeConverter ?? throw new ArgumentNullException(nameof(networkConnectionTypeConverter));
        }
        
        /// <summary>
        /// Yields the application model type, not the BTA type. Its values reach callers only after
        /// conversion.
        /// </summary>
        protected virtual IValueProvider<Models.NetworkConnectionType> NetworkConnectionTypeProvider
        {
            get;
        }

        protected virtual IConverter<Models.NetworkConnectionType, NetworkConnectionType> NetworkConnectionTypeConverter
        {
            get;
        }
        
        /// <summary>
        /// Conversion runs only after the source value has arrived. An exception from the provider
        /// or the converter faults the returned task.
        /// </summary>
        protected virtual async Task<NetworkConnectionType> GetBTANetworkConnectionType(CancellationToken? token)
        {
            var networkConnectionType = await this.NetworkConnectionTypeProvider.GetValue(token)
                                                                                .ConfigureAwait(false);
            return this.NetworkConnectionTypeConverter.Convert(networkConnectionType);
        }

        /// <summary>
        /// The Core interface has no token parameter, so this path always passes null.
        /// </summary>
        Task<NetworkConnectionType> global::Bellelin.Core.Providers.IValueProvider<Task<NetworkConnectionType>>.GetValue()
            => this.GetBTANetworkConnectionType(null);

        Task<NetworkConnectionType> IValueProvider<NetworkConnectionType>.GetValue(CancellationToken? token)
            => this.GetBTANetworkConnectionType(token);
    }
}
