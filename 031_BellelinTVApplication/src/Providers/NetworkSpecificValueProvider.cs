using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides an network connection specific value depending on the <see cref="NetworkConnectionType"/>.
    /// </summary>
    public class NetworkSpecificValueProvider<TValue> : IValueProvider<TValue>
    {
        /// <summary>
        /// The <see cref="IValueProvider{T}"/> of <see cref="NetworkConnectionType"/>.
        /// </summary>
        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        /// <summary>
        /// The <see cref="IEnumerable{T}"/> of <see cref="Tuple{T1, T2}"/>.         
        /// </summary>
        protected virtual IEnumerable<Tuple<NetworkConnectionType, Func<IValueProvider<TValue>>>> ValueProviderFunctions { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="NetworkSpecificValueProvider{TValue}"/> class.
        /// </summary>
        public NetworkSpecificValueProvider(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider, params Tuple<NetworkConnectionType, Func<IValueProvider<TValue>>>[] valueProviderFunctions)
        {
            this.NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));            
            // A params array cannot be null when called with separate arguments, only when null is
            // passed explicitly.
            ValueProviderFunctions = valueProviderFunctions ?? throw new ArgumentNullException(nameof(valueProviderFunctions));            
        }

        /// <summary>
        /// Gets the value depending on the <see cref="NetworkConnectionType"/>.
        /// </summary>
        /// <returns>The appropriate value.</returns>
        protected virtual async Task<TValue> GetValue(System.Threading.CancellationToken? token)
        {
            NetworkConnectionType networkConnectionType = await NetworkConnectionTypeProvider.GetValue(token).ConfigureAwait(false);
            // The first tuple whose type matches is used, so a duplicate entry for the same type
            // is never reached. The factory is only invoked after a match, so providers for other
            // types are never built.
            Func<IValueProvider<TValue>> valueProviderFunction = ValueProviderFunctions.FirstOrDefault(tuple => tuple.Item1 == networkConnectionType)?.Item2;
            if (valueProviderFunction == null)
            {
                // No mapping for the current connection type is treated as a hard failure, not a
                // default value. An empty params array always ends here.
                throw new ArgumentNullException(nameof(valueProviderFunction));
            }
            // A fresh provider is obtained from the factory on every call; any reuse depends on
            // what the factory returns.
            return await valueProviderFunction().GetValue(token).ConfigureAwait(false);               
        }

        Task<TValue> IValueProvider<TValue>.GetValue(System.Threading.CancellationToken? token) => GetValue(token);

        Task<TValue> Bellelin.Core.Providers.IValueProvider<Task<TValue>>.GetValue() => GetValue(null);
    }
}
