using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using DomainModelIAccount = Bellelin.TV.DomainModel.IAccount;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>Decorates an account storage and publishes a message when the active account changes</summary>
	public class ChangePublishingAccountStorage : IAccountStorage, DomainModel.IReadOnlyAccountProvider,
		IDecorator<IAccountStorage>, IDecorator<DomainModel.IReadOnlyAccountProvider>
	{
		#region Constructors
		/// <summary>Creates an instance of a <see cref="ChangePublishingAccountStorage"/></summary>
		/// <param name="accountStorage">An account storage<para>Required</para></param>
		/// <param name="readOnlyAccountProvider">A read-only account provider<para>Required</para></param>
		/// <param name="publishSubscribeBus">A publisher<para>Required</para></param>
		/// <exception cref="ArgumentNullException"><paramref name="accountStorage"/>, <paramref name="readOnlyAccountProvider"/>, or <paramref name="publishSubscribeBus"/> is null</exception>
		public ChangePublishingAccountStorage(IAccountStorage accountStorage, DomainModel.IReadOnlyAccountProvider readOnlyAccountProvider, IPublisher publishSubscribeBus)
		{
			AccountStorage = accountStorage ?? throw new ArgumentNullException(nameof(accountStorage));
			ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
			Publisher = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
		}
		#endregion

		#region Instance properties
		#region AccountStorage
		/// <summary>[Protected] Gets the account storage that gets decorated</summary>
		protected virtual IAccountStorage AccountStorage { get; }
		#endregion

		#region ReadOnlyAccountProvider
		/// <summary>[Protected] Gets the account provider that gets decorated</summary>
		protected virtual DomainModel.IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }
		#endregion

		#region Publisher
		/// <summary>[Protected] Gets the publisher</summary>
		protected virtual IPublisher Publisher { get; }
		#endregion
		#endregion

		#region IDecorator<IAccountStorage>
		IAccountStorage IDecorator<IAccountStorage>.DecoratedObject => AccountStorage;

		DomainModel.IReadOnlyAccountProvider IDecorator<DomainModel.IReadOnlyAccountProvider>.DecoratedObject => ReadOnlyAccountProvider;
		#endregion

		#region Instance methods
		#region SetActiveAccount
		/// <summary>[Protected] Sets the specified account as active and publishes the change if the account differs</summary>
		/// <param name="account">The account<para>Required</para></param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel this operation<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation</returns>
		protected virtual async Task SetActiveAccount(DomainModelIAccount account, CancellationToken? cancellationToken)
		{
			DomainModelIAccount oldAccount;
			try
			{
				// The previous account is read before the write, because afterwards the storage
				// would return the new one and no change could be detected.
				oldAccount = await GetActiveAccount(cancellationToken).ConfigureAwait(false);
			}
			catch
			{
				// Any failure, including the exception for "no stored account", counts as having
				// no previous account, so the first set after a clear is still published.
				oldAccount = null;
			}
			await AccountStorage.SetActiveAccount(account).ConfigureAwait(false);
			// Only the Id is compared, so replacing an account with another instance that has the
			// same Id publishes nothing; null to null also publishes nothing.
			if (account?.Id == oldAccount?.Id) return;
			await PublishAccountChange(account, oldAccount, cancellationToken).ConfigureAwait(false);
		}


		/// <summary>[Protected] Clears the active account</summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel this operation<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation</returns>
		protected virtual async Task ClearActiveAccount(CancellationToken? cancellationToken)
		{
			DomainModelIAccount oldAccount;
			try
			{
				// As with setting, the old account must be captured before clearing so the message
				// can report it.
				oldAccount = await GetActiveAccount(cancellationToken).ConfigureAwait(false);
			}
			catch (Exception)
			{
				oldAccount = null;
			}
			// Unlike setting, clearing always publishes, even when no account was stored before
			// and both sides of the message are null.
			await AccountStorage.ClearActiveAccount().ConfigureAwait(false);

			await PublishAccountChange(null, oldAccount, cancellationToken).ConfigureAwait(false);
		}


		///<summary>[Protected] Gets the cached or persistent account</summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel this operation<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation. The task object contains the cached or loaded account</returns>
		protected virtual Task<DomainModelIAccount> GetActiveAccount(CancellationToken? cancellationToken) => ReadOnlyAccountProvider.GetActiveAccount();


		/// <summary>Publish a message on account change</summary>
		/// <param name="newAccount">New account to be stored<para>Required</para></param>
		/// <param name="oldAccount">Old account to be stored<para>Required</para></param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel this operation<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation</returns>
		protected virtual Task PublishAccountChange(DomainModelIAccount newAccount, DomainModelIAccount oldAccount, CancellationToken? cancellationToken)
		{
			Account newAccountOb = null;
			Account oldAccountOb = null;
			if (newAccount != null) newAccountOb = new Account { Id = newAccount.Id };
			if (oldAccount != null) oldAccountOb = new Account { Id = oldAccount.Id };
			// Only the Id is copied into the message models, so subscribers never receive the
			// other account data; a null side means no account.
			return Publisher.Publish(new AccountChangedContext { NewAccount = newAccountOb, OldAccount = oldAccountOb }, cancellationToken);
		}
		#endregion
		#endregion

		#region IAccountStorage Members
		Task IAccountStorage.ClearActiveAccount() => ClearActiveAccount(CancellationToken.None);

		Task IAccountStorage.SetActiveAccount(DomainModelIAccount account) => SetActiveAccount(account, CancellationToken.None);
		#endregion

		#region IReadOnlyAccountProvider Members
		///<summary>Gets the cached or persistent account</summary>
		/// <returns>A task that represents the asynchronous operation. The task object contains the cached or loaded account</returns>
		Task<DomainModelIAccount> DomainModel.IReadOnlyAccountProvider.GetActiveAccount() => GetActiveAccount(CancellationToken.None);

		/// <summary>Gets the currently active account, if no account is active, it returns null</summary>
		DomainModelIAccount DomainModel.IReadOnlyAccountProvider.ActiveAccount => ReadOnlyAccountProvider.ActiveAccount;
		#endregion
	}
}
