/*
 * Keeps one authentication state string per environment in a settings store, under a key such as
 * "X_AuthenticationState" when the environment value's ToString() gives "X". Reads resolve the
 * key, fetch the string and wrap it in an AuthenticationStateWrapper, with a null or empty string
 * reported as no state. Writes unwrap an AuthenticationStateWrapper and store its string, and any
 * other input removes the key. The interface methods go through protected virtual overloads, so a
 * subclass can intercept either form.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Authentication
{
    public class ConnectAuthenticationStatePersistence : IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage
    {
        private const string KeyNameAuthenticationState = "AuthenticationState";
        private readonly ISettingsStorageProvider<string, string> SettingsStorageProvider;

        private Core.Providers.TaskBased.IValueProvider<EnvironmentType> EnvironmentProvider { get; }

        public ConnectAuthenticationStatePersistence(Core.Providers.TaskBased.IValueProvider<EnvironmentType> environmentProvider, ISettingsStorageProvider<string, string> settingsStorageProvider)
        {
            this.EnvironmentProvider = environmentProvider ?? throw new ArgumentNullException(nameof(environmentProvider));
            this.SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException(nameof(settingsStorageProvider));
        }

        /// <summary>
        /// The explicit interface method calls the parameterless overload, which passes a null
        /// token on, so overrides of either overload are reached.
        /// </summary>
        Task<IAuthenticationState> IReadOnlyAuthenticationStateProvider.GetCurrentState()
        {
            return GetCurrentState();
        }

        [Obsolete("2019-04-04 use the method with the cancellation token.")]
        protected virtual Task<IAuthenticationState> GetCurrentState()
        {
            return GetCurrentState(null);
        }

        protected virtual async Task<IAuthenticationState> GetCurrentState(CancellationToken? cancellationToken)
        {
            var data = await ReadFromStore(cancellationToken).ConfigureAwait(false);
            // A missing key and an empty stored string both come back as null, so callers cannot
            // tell them apart.
            return string.IsNullOrEmpty(data) ? null : new AuthenticationStateWrapper(data);
        }

        Task IAuthenticationStateStorage.SetCurrentState(IAuthenticationState state)
        {
            return SetCurrentState(state);
        }

        [Obsolete("2019-04-04 use the method with the cancellation token.")]
        protected virtual Task SetCurrentState(IAuthenticationState state)
        {
            return SetCurrentState(state, null);
        }

        protected virtual Task SetCurrentState(IAuthenticationState state, CancellationToken? cancellationToken)
        {
            // A null state, or any state that is not an AuthenticationStateWrapper, gives null
            // here and so deletes the stored key.
            var wrapper = state as AuthenticationStateWrapper;
            return PersistToStore(wrapper?.State, cancellationToken);
        }

        private async Task PersistToStore(string authenticationState, CancellationToken? cancellationToken)
        {
            // The key depends on the environment, which is resolved with the token on each call,
            // so a change of environment changes the slot being written.
            var key = await GetKeyName(cancellationToken).ConfigureAwait(false);
            if (authenticationState == null)
            {
                SettingsStorageProvider.DeleteKey(key);
            }
            else
            {
                // The bool result of TryStoreData is ignored, so a failed store is not reported to
                // the caller.
                SettingsStorageProvider.TryStoreData(key, authenticationState);
            }
        }

        private async Task<string> ReadFromStore(CancellationToken? cancellationToken)
        {
            var key = await GetKeyName(cancellationToken).ConfigureAwait(false);
            // The bool result is ignored, so on a missing key data is whatever TryGetData puts in
            // the out parameter, and GetCurrentState treats null or empty as no state.
            SettingsStorageProvider.TryGetData(key, out var data);
            return data;
        }


        /// <summary>
        /// This is internal so that the migrating decorator can look up a legacy entry under
        /// exactly the same key.
        /// </summary>
        internal async Task<string> GetKeyName(CancellationToken? cancellationTokem)
        {
            var environment = await EnvironmentProvider.GetValue(cancellationTokem).ConfigureAwait(false);
            return environment.ToString() + "_" + KeyNameAuthenticationState;
        }
    }
}
