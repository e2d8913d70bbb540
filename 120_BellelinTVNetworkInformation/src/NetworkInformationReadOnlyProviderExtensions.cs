using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.NetworkInformation
{
    /// <summary>
    /// The state 117's download request management reads from a <see cref="NetworkInformation"/>: Online when connected to
    /// the internet, Offline otherwise. Unknown is never derived from a NetworkInformation.
    /// </summary>
    public enum NetworkInformationState
    {
        Unknown,
        Online,
        Offline
    }

    public static class NetworkInformationReadOnlyProviderExtensions
    {
        /// <summary>
        /// Completes once the provider reports a connection to the internet, or when the timeout has passed, whichever comes
        /// first (the caller then goes on without connectivity). The token cancels the wait.
        /// </summary>
        public static async Task WaitForNetworkConnectivity(this INetworkInformationReadOnlyProvider provider, TimeSpan timeout, CancellationToken? cancellationToken)
        {
            if (provider == null) throw new ArgumentNullException(nameof(provider));

            var token = cancellationToken ?? CancellationToken.None;
            var connected = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            EventHandler<NetworkInformationChangedEventArgs> handler = (sender, e) =>
            {
                if (e?.NewValue?.IsConnectedToInternet == true)
                    connected.TrySetResult(true);
            };

            // Subscribed before the current value is read, so a change in between is not missed.
            provider.NetworkInformationChanged += handler;
            try
            {
                var current = await provider.GetNetworkInformation();
                if (current?.IsConnectedToInternet == true)
                    return;

                await Task.WhenAny(connected.Task, Task.Delay(timeout, token));
                token.ThrowIfCancellationRequested();
            }
            finally
            {
                provider.NetworkInformationChanged -= handler;
            }
        }
    }
}
