/*
 * Picks a component of type T by asking a provider for the current network connection type and
 * running the resolution function stored for that type. Three selector interfaces are implemented
 * explicitly, and each routes to the one SelectComponent method: a task without a token, a
 * blocking synchronous call, and a task with an optional token.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;

#endregion

namespace Bellelin.BTA {
    public class NetworkConnectionTypeBasedComponentSelector<T>
        : Core.IComponentSelector<T>,
          Core.ComponentSelection.IComponentSelector<T>,
          Core.ComponentSelection.TaskBased.IComponentSelector<T> {
        public NetworkConnectionTypeBasedComponentSelector(
            IDictionary<NetworkConnectionType, Func<CancellationToken?, Task<T>>> resolutionFunctions,
            IValueProvider<NetworkConnectionType> networkConnectionTypeProvider) {
            ResolutionFunctions = resolutionFunctions ?? throw new ArgumentNullException(nameof(resolutionFunctions));
            NetworkConnectionTypeProvider = networkConnectionTypeProvider
                                            ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        protected virtual IDictionary<NetworkConnectionType, Func<CancellationToken?, Task<T>>> ResolutionFunctions { get; }
        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        protected virtual Task<NetworkConnectionType> GetNetworkConnectionType() {
            // The connection type is read with no token, so a caller's cancellation does not reach
            // this lookup.
            return NetworkConnectionTypeProvider.GetValue(null);
        }

        protected virtual async Task<T> SelectComponent(CancellationToken? cancellationToken) {
            NetworkConnectionType networkConnectionType = await GetNetworkConnectionType().ConfigureAwait(false);
            // A connection type with no entry in the dictionary makes the indexer throw; there is
            // no fallback function.
            return await ResolutionFunctions[networkConnectionType].Invoke(cancellationToken).ConfigureAwait(false);
        }

        #region IComponentSelector implementation

        Task<T> Core.IComponentSelector<T>.SelectComponent() {
            // No token is passed, so the resolution function gets null and cannot be cancelled
            // through this interface.
            return SelectComponent(null);
        }

        T Core.ComponentSelection.IComponentSelector<T>.SelectComponent() {
            // Blocks the calling thread until selection finishes; GetResult rethrows the original
            // exception rather than an AggregateException.
            return SelectComponent(null).GetAwaiter().GetResult();
        }

        Task<T> Core.ComponentSelection.TaskBased.IComponentSelector<T>.SelectComponent(CancellationToken? cancellationToken) {
            return SelectComponent(cancellationToken);
        }

        #endregion
    }
}
