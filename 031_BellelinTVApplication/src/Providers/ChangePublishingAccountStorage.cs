/*
 * Wraps account storage so that setting or clearing the active account publishes an
 * AccountChangedContext when the active account's id actually changes. Each write first reads the
 * current account through the read-only provider, then delegates the write to the decorated
 * storage, then reads the account again. It publishes only if the two ids differ. Reads and writes
 * go to two separately injected objects, so change detection relies on the read-only provider
 * reflecting what the storage wrote. The published message carries only account ids, never the
 * full accounts.
 */
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Storage of the account which is projectspecific used.
    /// </summary>
    public class ChangePublishingAccountStorage : IAccountStorage, IReadOnlyAccountProvider, IDecoratorPattern<IAccountStorage>, IDecoratorPattern<IReadOnlyAccountProvider>
    {
        #region Fields

        /// <summary>
        /// The <see cref="IAccountStorage"/>.
        /// </summary>
        private readonly IAccountStorage _AccountStorage;
        /// <summary>
        /// Source of the active account. It is used both for the before/after comparison and for
        /// callers of GetActiveAccount.
        /// </summary>
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        /// <summary>
        /// Bus on which account change messages are published.
        /// </summary>
        private readonly IPublisher _PublishSubscribeBus;

        #endregion

        #region Constructors

        /// <summary>
        /// All three collaborators are required. A null argument throws at construction.
        /// </summary>
        public ChangePublishingAccountStorage(IAccountStorage accountStorage, IReadOnlyAccountProvider readOnlyAccountProvider, IPublisher publishSubscribeBus)
        {
            _AccountStorage = accountStorage ?? throw new ArgumentNullException(nameof(accountStorage));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
        }

        #endregion

        #region Properties



        /// <summary>
        /// Gets the object which is decorated.
        /// </summary>
        protected virtual IAccountStorage AccountStorage => _AccountStorage;

        /// <summary>
        /// Exposed as the decorated object for IDecoratorPattern&lt;IReadOnlyAccountProvider&gt;.
        /// </summary>
        protected virtual IReadOnlyAccountProvider ReadOnlyAccountProvider => _ReadOnlyAccountProvider;

        #endregion

        #region Implementation of IDecoratorPattern

        /// <summary>
        /// Gets the object which is decorated.
        /// </summary>
        IAccountStorage IDecoratorPattern<IAccountStorage>.DecoratedObject => AccountStorage;

        /// <summary>
        /// Gets the object which is decorated.
        /// </summary>
        IReadOnlyAccountProvider IDecoratorPattern<IReadOnlyAccountProvider>.DecoratedObject => ReadOnlyAccountProvider;

        #endregion

        #region Implementation of IAccountStorage

        /// <summary>
        /// The old account must be read before the write. Reading it afterwards would see the new
        /// account, so no change would ever be detected.
        /// </summary>
        async Task IAccountStorage.SetActiveAccount(IAccount account)
        {
            IAccount oldAccount = await ((IReadOnlyAccountProvider)this).GetActiveAccount().ConfigureAwait(false);
            // Goes through the decorator interface, which resolves to the virtual AccountStorage
            // property.
            await ((IDecoratorPattern<IAccountStorage>)this).DecoratedObject.SetActiveAccount(account).ConfigureAwait(false);
            IAccount newAccount = await ((IReadOnlyAccountProvider)this).GetActiveAccount().ConfigureAwait(false);

            // Ids are compared through null-conditional access, so a missing account counts as a
            // null id. If the old id is "a" and the new account is null, a message is published.
            // If both are null, or both ids match, nothing is published.
            if (newAccount?.Id != oldAccount?.Id)
                await PublishAccountChange(newAccount, oldAccount).ConfigureAwait(false);
        }

        /// <summary>
        /// Same read–write–read pattern as SetActiveAccount. Clearing publishes only if an account
        /// was active before and none, or a different one, is active after.
        /// </summary>
        async Task IAccountStorage.ClearActiveAccount()
        {
            IAccount oldAccount = await ((IReadOnlyAccountProvider)this).GetActiveAccount().ConfigureAwait(false);
            await ((IDecoratorPattern<IAccountStorage>)this).DecoratedObject.ClearActiveAccount().ConfigureAwait(false);
            IAccount newAccount = await ((IReadOnlyAccountProvider)this).GetActiveAccount().ConfigureAwait(false);

            // If no account was active before the clear, both ids are null and nothing is
            // published.
            if (newAccount?.Id != oldAccount?.Id)
                await PublishAccountChange(newAccount, oldAccount).ConfigureAwait(false);
        }

        #endregion

        #region Implementation of IReadOnlyAccountProvider

        Task<IAccount> IReadOnlyAccountProvider.GetActiveAccount()
        {
            // Uses the field directly, bypassing the virtual ReadOnlyAccountProvider property.
            return _ReadOnlyAccountProvider.GetActiveAccount();
        }

        #endregion

        #region Protected

        /// <summary>
        /// Publish the change of the account.
        /// </summary>
        /// <param name="newAccount">New account.</param>
        /// <param name="oldAccount">Old account.</param>
        protected virtual Task PublishAccountChange(IAccount newAccount, IAccount oldAccount)
        {
            Bellelin.TV.Messages.Model.Account newMessageAccount = null;
            Bellelin.TV.Messages.Model.Account oldMessageAccount = null;

            // A null account stays null in the message instead of becoming an account with an
            // empty id.
            if (newAccount != null)
                newMessageAccount = new Bellelin.TV.Messages.Model.Account() { Id = newAccount.Id };

            if (oldAccount != null)
                oldMessageAccount = new Bellelin.TV.Messages.Model.Account() { Id = oldAccount.Id };

            // The returned task is the bus's publish task, so the awaiting set or clear operation
            // completes only after publishing does.
            return _PublishSubscribeBus.Publish(new AccountChangedContext() { NewAccount = newMessageAccount, OldAccount = oldMessageAccount });
        }

        #endregion
    }
}
