/*
 * Saves and reads one authentication state string in settings storage, under a key built from the
 * current environment. Reads run GetCurrentState, then ReadFromStore, then GetKeyName; writes run
 * SetCurrentState, then PersistToStore, then GetKeyName. Both paths ask the environment provider
 * on every call, so each environment has its own stored state. Writes go through the storage and
 * reads through a separate provider, and both must reach the same settings for a saved state to
 * come back.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Authentication
{
    public class ConnectAuthenticationStatePersistence : IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage
    {
        #region Static context
        /// <summary>
        /// Suffix of the settings key; GetKeyName puts the environment name in front of it.
        /// </summary>
        private const string KeyNameAuthenticationState = "AuthenticationState";
        #endregion

        #region Instance context
        private Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType> _EnvironmentProvider { get; }
        private readonly IValueStorage<string, string> _SettingsStorage;
        private readonly IValueProvider<string, string> _SettingsProvider;

        public ConnectAuthenticationStatePersistence(Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType> environmentProvider,
          IValueStorage<string, string> settingsStorage,
          IValueProvider<string, string> settingsProvider)
        {
            _EnvironmentProvider = environmentProvider ?? throw new ArgumentNullException(nameof(environmentProvider));
            _SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
        }

        Task<IAuthenticationState> IReadOnlyAuthenticationStateProvider.GetCurrentState()
        {
            return GetCurrentState(null);
        }

        protected virtual async Task<IAuthenticationState> GetCurrentState(CancellationToken? cancellationToken)
        {
            var authenticationState = await ReadFromStore(cancellationToken).ConfigureAwait(false);
            // A missing or empty stored value counts as no state and yields null, not a wrapper
            // around an empty string.
            return string.IsNullOrEmpty(authenticationState)
                ? null
                : new AuthenticationStateWrapper(authenticationState);
        }

        Task IAuthenticationStateStorage.SetCurrentState(IAuthenticationState state)
        {
            return SetCurrentState(state, null);
        }

        protected virtual Task SetCurrentState(IAuthenticationState state, CancellationToken? cancellationToken)
        {
            // Only an AuthenticationStateWrapper carries a string to store. A null state or any
            // other IAuthenticationState type makes PersistToStore pass null to SetValue under the
            // key.
            var stateWrapper = state as AuthenticationStateWrapper;
            return PersistToStore(stateWrapper?.State, cancellationToken);
        }

        private async Task PersistToStore(string authenticationState, CancellationToken? cancellationToken)
        {
            var keyName = await GetKeyName(cancellationToken).ConfigureAwait(false);
            _SettingsStorage.SetValue(keyName, authenticationState);
        }

        private async Task<string> ReadFromStore(CancellationToken? cancellationToken)
        {
            var keyName = await GetKeyName(cancellationToken).ConfigureAwait(false);
            return _SettingsProvider.GetValue(keyName);
        }

        internal async Task<string> GetKeyName(CancellationToken? cancellationTokem)
        {
            var environment = await _EnvironmentProvider.GetValue(cancellationTokem).ConfigureAwait(false);
            // For example, an environment value printing as X gives the key X_AuthenticationState.
            return $"{environment.ToString()}_{KeyNameAuthenticationState}";
        }
        #endregion
    }
}
