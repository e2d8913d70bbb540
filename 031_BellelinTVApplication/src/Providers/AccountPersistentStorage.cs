/*
 * Persists the last used account as a string in a key-value settings store, converting it with the
 * injected converters. The key depends on the environment reported by EnvironmentTypeProvider, so
 * each non-production environment keeps its own saved account. Reads and writes swallow every
 * exception: a failed read yields null and a failed write simply completes.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModelDefinition.Providers;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AccountPersistentStorage : IAccountStorage, IReadOnlyAccountProvider
    {
        /// <summary>
        /// Base key name; production uses it as is, and other environments get a suffix in GetKey.
        /// </summary>
        private const string KEYNAME_LASTUSEDACCOUNT = "LastUsedAccount";

        public AccountPersistentStorage(Selberio.Core.ISettingsStorageProvider<string, string> settingsStorageProvider
            , IValueProvider<Selberio.Core.EnvironmentType> environmentTypeProvider
            , IConverter<IAccount, string> accountToStringConverter
            , IConverter<string, IAccount> stringToAccountConverter)
        {
            SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException(nameof(settingsStorageProvider));
            EnvironmentTypeProvider = environmentTypeProvider ?? throw new ArgumentNullException(nameof(environmentTypeProvider));
            AccountToStringConverter = accountToStringConverter ?? throw new ArgumentNullException(nameof(accountToStringConverter));
            StringToAccountConverter = stringToAccountConverter ?? throw new ArgumentNullException(nameof(stringToAccountConverter));
        }

        protected virtual Selberio.Core.ISettingsStorageProvider<string, string> SettingsStorageProvider { get; }

        protected virtual IValueProvider<Selberio.Core.EnvironmentType> EnvironmentTypeProvider { get; }

        protected virtual IConverter<IAccount, string> AccountToStringConverter { get; }

        protected virtual IConverter<string, IAccount> StringToAccountConverter { get; }

        protected virtual async Task<IAccount> TryGetActiveAccount()
        {
            IAccount result = null;
            try
            {
                string data;
                var key = await GetKey(default(CancellationToken?)).ConfigureAwait(false);
                // A missing key and a stored empty string both leave the result null, so the
                // converter only ever sees non-empty data.
                if (SettingsStorageProvider.TryGetData(key, out data) && !string.IsNullOrEmpty(data))
                {
                    result = StringToAccountConverter.Convert(data);
                }
            }
            catch { }

            return result;
        }

        protected virtual async Task TrySetActiveAccount(IAccount account)
        {
            try
            {
                // A null account deletes the key instead of storing a converted null;
                // ClearActiveAccount clears the account this way too.
                if (account == null)
                {
                    SettingsStorageProvider.DeleteKey(await GetKey(default(CancellationToken?)).ConfigureAwait(false));
                }
                else
                {
                    // The boolean returned by TryStoreData is not checked, so a rejected store
                    // still completes normally.
                    SettingsStorageProvider.TryStoreData(await GetKey(default(CancellationToken?)).ConfigureAwait(false), AccountToStringConverter.Convert(account));
                }
            }
            catch { }
        }

        #region IReadOnlyAccountProvider implementation
        Task<IAccount> IReadOnlyAccountProvider.GetActiveAccount()
        {
            return TryGetActiveAccount();
        }
        #endregion

        #region IAccountStorage implementation
        Task IAccountStorage.SetActiveAccount(IAccount account)
        {
            return TrySetActiveAccount(account);
        }

        Task IAccountStorage.ClearActiveAccount()
        {
            return TrySetActiveAccount(null);
        }
        #endregion

        /// <summary>
        /// Builds the storage key. Production gives "LastUsedAccount", and any other environment
        /// value E gives "LastUsedAccount_" followed by E's ToString text. Every read and write
        /// awaits this, so each one pays for an environment lookup.
        /// </summary>
        private async Task<string> GetKey(CancellationToken? cancellationToken)
        {
            var env = await EnvironmentTypeProvider.GetValue(cancellationToken).ConfigureAwait(false);

            var key = KEYNAME_LASTUSEDACCOUNT;
            if (env != Selberio.Core.EnvironmentType.Production)
            {
                key = key + "_" + env.ToString();
            }

            return key;
        }
    }
}
