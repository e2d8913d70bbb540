using System;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Core;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;

using Bellelin.TV.DataModel;

using IAccount = Bellelin.TV.DomainModel.IAccount;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>Manages the account that was last used</summary>
	/// <seealso cref="IAccountStorage"/>
	public class AccountPersistentStorage : IAccountStorage, DomainModel.IReadOnlyAccountProvider
	{
		#region Constructors
		/// <summary>Creates an instance of a <see cref="AccountPersistentStorage"/></summary>
		/// <param name="settingsProvider">A provider to a <see cref="string"/> key/value settings<para>Required</para></param>
		/// <param name="settingsStorage">A <see cref="string"/> key/value store<para>Required</para></param>
		/// <param name="environmentTypeProvider">A provider to the environment type<para>Required</para></param>
		/// <param name="accountToStringConverter">A converter from <see cref="IAccount"/> to <see cref="string"/><para>Required</para></param>
		/// <param name="stringToAccountConverter">A converter from <see cref="string"/> to <see cref="IAccount"/><para>Required</para></param>
		/// <exception cref="ArgumentNullException"><paramref name="settingsProvider"/>, <paramref name="settingsStorage"/>,
		/// <paramref name="environmentTypeProvider"/>, <paramref name="accountToStringConverter"/> or <paramref name="stringToAccountConverter"/> is null</exception>
		public AccountPersistentStorage(Bellelin.Core.Providers.IValueProvider<string, string> settingsProvider, IValueStorage<string, string> settingsStorage,
			global::Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType> environmentTypeProvider,
			IConverter<IAccount, string> accountToStringConverter, IConverter<string, IAccount> stringToAccountConverter)
		{
			SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
			SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
			EnvironmentTypeProvider = environmentTypeProvider ?? throw new ArgumentNullException(nameof(environmentTypeProvider));
			AccountToStringConverter = accountToStringConverter ?? throw new ArgumentNullException(nameof(accountToStringConverter));
			StringToAccountConverter = stringToAccountConverter ?? throw new ArgumentNullException(nameof(stringToAccountConverter));
		}
		#endregion

		#region Constants definition
		#region LastUsedAccountKey
		/// <summary>Last used account key</summary>
		private const string _LastUsedAccountKey = "LastUsedAccount";
		#endregion
		#endregion

		#region Fields definition
		#region _ActiveAccount
		/// <summary>Account that is currently active</summary>
		private IAccount _ActiveAccount;
		#endregion
		#endregion

		#region Instance properties
		#region SettingsProvider
		/// <summary>[Protected] Gets the provider that provides the key/value entries</summary>
		protected Bellelin.Core.Providers.IValueProvider<string, string> SettingsProvider { get; }
		#endregion

		#region SettingsStorage
		/// <summary>[Protected] Gets the store that can store the key/value entries</summary>
		protected IValueStorage<string, string> SettingsStorage { get; }
		#endregion

		#region EnvironmentTypeProvider
		/// <summary>[Protected] Gets the provider that provides the environment type</summary>
		protected global::Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType> EnvironmentTypeProvider { get; }
		#endregion

		#region AccountToStringConverter
		/// <summary>[Protected] Gets the converter from <see cref="IAccount"/> to <see cref="string"/></summary>
		protected IConverter<IAccount, string> AccountToStringConverter { get; }
		#endregion

		#region StringToAccountConverter
		/// <summary>[Protected] Gets the converter from <see cref="string"/> to <see cref="IAccount"/></summary>
		protected IConverter<string, IAccount> StringToAccountConverter { get; }
		#endregion
		#endregion

		#region Instance methods
		#region GetActiveAccount
		/// <summary>[Protected] Gets the <see cref="IAccount"/> from the store</summary>
		/// <returns>A task that represents the asynchronous operation. The task object contains the <see cref="IAccount"/> itself</returns>
		/// <exception cref="Accounts.AccountNotRetrievedException">No last used account found in the settings</exception>
		protected virtual async Task<IAccount> GetActiveAccount()
		{
			// The key is resolved before every read, so a change of environment type selects a
			// different stored entry rather than reusing the cached account.
			var key = await GetKey().ConfigureAwait(false);
			var json = SettingsProvider.GetValue(key);
			// A missing entry throws instead of returning null, so callers must catch it; the
			// cached account is left as it was in that case.
			if (json == null) throw new Accounts.AccountNotRetrievedException();
			// The cache is overwritten only after a successful read and conversion, so a failing
			// converter leaves the previous cached account in place.
			_ActiveAccount = StringToAccountConverter.Convert(json);
			return _ActiveAccount;
		}
		#endregion

		#region SetActiveAccount
		/// <summary>[Protected] Sets the <see cref="IAccount"/> into the store</summary>
		/// <returns>A task that represents the asynchronous operation.</returns>
		protected virtual async Task SetActiveAccount(IAccount account)
		{
			// The cache is updated before the key lookup and the write, so if either of those
			// fails the in-memory account already differs from what is stored.
			_ActiveAccount = account;
			var key = await GetKey().ConfigureAwait(false);
			// A null account writes a null value under the key, which the next read treats as "no
			// account" and turns into an exception.
			SettingsStorage.SetValue(key, account == null ? null : AccountToStringConverter.Convert(account));
		}
		#endregion
		#endregion

		#region IAccountStorage Members
		/// <summary>
		/// Clearing is the same as setting null, so it goes through the same cache update and store
		/// write.
		/// </summary>
		Task IAccountStorage.ClearActiveAccount() => SetActiveAccount(null);

		Task IAccountStorage.SetActiveAccount(IAccount account) => SetActiveAccount(account);
		#endregion

		#region IReadOnlyAccountProvider Members
		/// <summary>Gets the cached or persistent account</summary>
		/// <returns>A task that represents the asynchronous operation. The task object contains the cached or loaded account</returns>
		Task<IAccount> DomainModel.IReadOnlyAccountProvider.GetActiveAccount() => GetActiveAccount();

		/// <summary>Gets the currently active account, if no account is active, it returns null</summary>
		IAccount DomainModel.IReadOnlyAccountProvider.ActiveAccount => _ActiveAccount;
		#endregion

		#region Helper methods
		/// <summary>Gets the environment-specific key</summary>
		/// <param name="cancellationToken">A cancellation instruction<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation</returns>
		private async Task<string> GetKey(CancellationToken? cancellationToken = null)
		{
			// The optional cancellation token is passed to the environment provider; callers in
			// this class pass none.
			var environmentType = await EnvironmentTypeProvider.GetValue(cancellationToken).ConfigureAwait(false);
			var key = _LastUsedAccountKey;
			// Prod uses the bare key, every other environment gets its own suffixed entry, e.g.
			// "LastUsedAccount" for Prod and "LastUsedAccount_" plus the enum name otherwise, so
			// accounts from different environments never overwrite each other.
			if (environmentType != EnvironmentType.Prod) key += "_" + environmentType.ToString();
			return key;
		}
		#endregion
	}
}
