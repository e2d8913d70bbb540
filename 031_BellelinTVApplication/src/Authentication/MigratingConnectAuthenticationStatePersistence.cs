/*
 * Wraps ConnectAuthenticationStatePersistence and, on the first read or write through this
 * instance, moves a state string left in a legacy settings store into the wrapped store. The
 * legacy entry is found under the same environment-based key the wrapped object uses. It is copied
 * only when the wrapped store has no state and the legacy string is not blank. The legacy key is
 * then deleted whether or not it was copied. After this one check, every call passes straight
 * through to the wrapped object.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;

namespace Bellelin.TV.Application.Authentication
{
    public class MigratingConnectAuthenticationStatePersistence : IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage, IDecoratorPattern<ConnectAuthenticationStatePersistence>
    {
        private readonly ISettingsStorageProvider<string, string> _LegacySettingsStorageProvider;

        /// <summary>
        /// This flag is set before any await in CheckMigration, so the check runs at most once per
        /// instance, even when it fails partway.
        /// </summary>
        private bool _HasCheckedMigrationBefore;

        public MigratingConnectAuthenticationStatePersistence(ConnectAuthenticationStatePersistence decoratedObject, ISettingsStorageProvider<string, string> legacySettingsStorageProvider)
        {
            _LegacySettingsStorageProvider = legacySettingsStorageProvider ?? throw new ArgumentNullException(nameof(legacySettingsStorageProvider));
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        private async Task CheckMigration(CancellationToken? cancellationToken)
        {
            if (_HasCheckedMigrationBefore) return;
            // Setting the flag first is required, because the calls below re-enter CheckMigration
            // through this object's own interface methods and would otherwise recurse without end.
            _HasCheckedMigrationBefore = true;
            var key = await DecoratedObject.GetKeyName(cancellationToken).ConfigureAwait(false);
            if (_LegacySettingsStorageProvider.TryGetData(key, out var legacyState))
            {
                // An existing state in the new store wins over the legacy one, and a blank legacy
                // value is never copied.
                if (await ((IReadOnlyAuthenticationStateProvider) this).GetCurrentState().ConfigureAwait(false) == null && !string.IsNullOrWhiteSpace(legacyState))
                {
                    await ((IAuthenticationStateStorage) this).SetCurrentState(new ConnectIntegration.AuthenticationStateWrapper(legacyState)).ConfigureAwait(false);
                }
                // The legacy key is removed even when its value was not copied, for example when
                // the new store already held a state.
                _LegacySettingsStorageProvider.DeleteKey(key);
            }
        }

        Task<AuthenticationManagement.IAuthenticationState> IReadOnlyAuthenticationStateProvider.GetCurrentState()
        {
            return GetCurrentState(null);
        }

        protected virtual async Task<AuthenticationManagement.IAuthenticationState> GetCurrentState(CancellationToken? cancellationToken)
        {
            await CheckMigration(cancellationToken).ConfigureAwait(false);
            // The interface call carries no token, so the token reaches only the key lookup in
            // CheckMigration and not the wrapped read.
            return await ((IReadOnlyAuthenticationStateProvider) DecoratedObject).GetCurrentState().ConfigureAwait(false);
        }

        Task IAuthenticationStateStorage.SetCurrentState(AuthenticationManagement.IAuthenticationState state)
        {
            return SetCurrentState(state, null);
        }

        protected virtual async Task SetCurrentState(AuthenticationManagement.IAuthenticationState state, CancellationToken? cancellationToken)
        {
            await CheckMigration(cancellationToken).ConfigureAwait(false);
            await ((IAuthenticationStateStorage) DecoratedObject).SetCurrentState(state).ConfigureAwait(false);
        }

        /// <summary>
        /// The wrapped object is exposed so its GetKeyName can be used and callers can reach the
        /// undecorated persistence.
        /// </summary>
        public ConnectAuthenticationStatePersistence DecoratedObject { get; }
    }
}
