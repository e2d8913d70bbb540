namespace Bellelin.BTA
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.ComponentSelection;
    using Core.ComponentSelection.TaskBased;
    using Core.Providers.TaskBased;

    /// <summary>
    /// Provides a service provider selector that selects a service based on the network connection type.
    /// </summary>
    /// <remarks>
    /// This service provider selector uses the currently active <see cref="NetworkConnectionType"/> to pick one of the
    /// resolution functions and returns the service provider that function resolves.
    /// </remarks>
    public class NetworkConnectionTypeBasedComponentSelector<T> : Core.IComponentSelector<T>, Core.ComponentSelection.IComponentSelector<T>, Core.ComponentSelection.TaskBased.IComponentSelector<T>
    {
        /// <summary>
        /// Provides a new <see cref="NetworkConnectionTypeBasedComponentSelector{T}"/> instance.
        /// </summary>
        /// <param name="resolutionFunctions">A set of provider resolution functions to be used by the provider resolution service.</param>
        /// <param name="networkConnectionTypeProvider">A provider of the currently active <see cref="NetworkConnectionType"/>.</param>
        public NetworkConnectionTypeBasedComponentSelector(IDictionary<NetworkConnectionType, Func<CancellationToken?, Task<T>>> resolutionFunctions, IValueProvider<NetworkConnectionType> networkConnectionTypeProvider)
        {
            // The dictionary is kept as passed, not copied, so later changes by the caller to its
            // entries also change which function a connection type selects.
            ResolutionFunctions = resolutionFunctions ?? throw new ArgumentNullException(nameof(resolutionFunctions));
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
        }

        /// <summary>
        /// Gets a set of resolution functions to be used by the service provider resolution service.
        /// </summary>
        protected virtual IDictionary<NetworkConnectionType, Func<CancellationToken?, Task<T>>> ResolutionFunctions { get; }

        /// <summary>
        /// Gets the software-level currently active network connection.
        /// </summary>
        protected virtual IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }

        /// <summary>
        /// Retrieves the currently active network connection type.
        /// </summary>
        /// <returns>A <see cref="Task{TResult}"/> instance that provides deferred execution for retrieving the currently active network connection type (wrapped in a <see cref="NetworkConnectionType"/> instance).</returns>
        protected virtual Task<NetworkConnectionType> GetNetworkConnectionType()
        {
            // No token is passed here, so fetching the connection type cannot be cancelled even
            // when SelectComponent was given a token.
            return NetworkConnectionTypeProvider.GetValue(default(CancellationToken?));
        }

        /// <summary>
        /// Provides a service provider function based on the network connection type specified.
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token.</param>
        /// <returns>A <see cref="Task{TResult}"/> instance that provides deferred execution for retrieving the service function.</returns>
        protected virtual async Task<T> SelectComponent(CancellationToken? cancellationToken)
        {
            // The connection type is read anew on every call, so two calls can resolve different
            // components if the connection changes in between.
            var activeNetworkConnectionType = await GetNetworkConnectionType().ConfigureAwait(false);
            // The indexer throws KeyNotFoundException when the active connection type has no
            // entry, so the dictionary must cover every type the provider can report. The resolved
            // function gets the caller's token, which may be null.
            return await ResolutionFunctions[activeNetworkConnectionType](cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// This interface has no token parameter, so the selection here runs without cancellation.
        /// </summary>
        Task<T> Core.IComponentSelector<T>.SelectComponent()
        {
            return SelectComponent(cancellationToken: default(CancellationToken?));
        }

        /// <summary>
        /// This synchronous form blocks the calling thread until both the connection type lookup
        /// and the resolution function complete. The ConfigureAwait(false) calls inside keep the
        /// continuations off a captured context, so the wait does not depend on the blocked thread
        /// to resume.
        /// </summary>
        T Core.ComponentSelection.IComponentSelector<T>.SelectComponent()
        {
            // GetResult rethrows the original exception rather than wrapping it in an
            // AggregateException, so callers see a missing dictionary entry as
            // KeyNotFoundException.
            return SelectComponent(cancellationToken: default(CancellationToken?)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The token is passed through unchanged; a null token means the resolution function is
        /// called without cancellation.
        /// </summary>
        Task<T> Core.ComponentSelection.TaskBased.IComponentSelector<T>.SelectComponent(CancellationToken? cancellationToken)
        {
            return SelectComponent(cancellationToken);
        }
    }
}
