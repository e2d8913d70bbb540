/*
 * Resolves which account is active for the current user and keeps it cached in memory alongside a
 * persistent store. A read returns the cached account at once. Otherwise it fetches the current
 * user, loads that user's accounts through AccountService and picks one: the only account, else
 * the one whose Id matches the persistently saved account, else whatever an
 * AccountSelectionRequired handler chooses. _AccountLock guards the two cache fields. Each lookup
 * finishes through a TaskCompletionSource that completes with null when nothing can be chosen, and
 * writes update the cache before forwarding to the persistent storage.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DataModelDefinition.Providers;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AccountManager : IReadOnlyAccountProvider, IAccountStorage
    {
        public delegate void AccountSelectionRequiredHandler(object sender, AccountSelectionRequiredEventArgs args);

        /// <summary>
        /// Raised on the calling thread when several accounts exist and none matches the saved one;
        /// a handler must set SelectedAccount on the args before returning, because the value is
        /// read right after the invoke.
        /// </summary>
        public event AccountSelectionRequiredHandler AccountSelectionRequired;

        /// <summary>
        /// Guards _ActiveAccount and _AvailableAccounts; only plain field reads and writes happen
        /// inside it, never an await or a callback.
        /// </summary>
        protected readonly object _AccountLock = new object();
        private readonly IReadOnlyAccountProvider _PersistentAccountProvider;
        private readonly IAccountStorage _PersistentAccountStorage;
        private readonly IReadOnlyUserProvider _ReadOnlyUserProvider;

        /// <summary>
        /// Not set by the constructor, so AccountService has to be assigned before the first fresh
        /// load reaches GetAccounts.
        /// </summary>
        private IAccountService _AccountService;

        /// <summary>
        /// Filled together with _ActiveAccount when a load picks an account, and reset to null by
        /// ClearActiveAccount; SetActiveAccount leaves it as the last load stored it.
        /// </summary>
        protected List<IAccount> _AvailableAccounts;
        protected IAccount _ActiveAccount;

        public AccountManager(IReadOnlyAccountProvider persistentAccountProvider, IAccountStorage persistentAccountStorage,
            IReadOnlyUserProvider readOnlyUserProvider)
        {
            _PersistentAccountProvider = persistentAccountProvider ?? throw new ArgumentNullException(nameof(persistentAccountProvider));
            _PersistentAccountStorage = persistentAccountStorage ?? throw new ArgumentNullException(nameof(persistentAccountStorage));
            _ReadOnlyUserProvider = readOnlyUserProvider ?? throw new ArgumentNullException(nameof(readOnlyUserProvider));
        }

        #region IReadOnlyAccountProvider implementation
        Task<IAccount> IReadOnlyAccountProvider.GetActiveAccount()
        {
            return GetActiveAccount();
        }

        private Task<IAccount> GetActiveAccount()
        {
            TaskCompletionSource<IAccount> tcs = new TaskCompletionSource<IAccount>();

            IAccount activeAccount;

            // Snapshots the cached account under the lock, so the check below works on one
            // consistent value without holding the lock during loading.
            lock (_AccountLock)
            {
                activeAccount = _ActiveAccount;

                var accounts = _AvailableAccounts;
                var accountsCount = accounts?.Count;
            }

            // Once an account is cached, later calls never reach the user provider or the account
            // service until the cache is cleared.
            if (activeAccount != null)
            {
                tcs.TrySetResult(activeAccount);
            }
            else
            {
                var getFreshAccount = GetFreshlyLoadedAccount();
                tcs.ContinueTask(getFreshAccount, () =>
                {
                    tcs.TrySetResult(getFreshAccount.Result);
                });
            }

            return tcs.Task;
        }

        /// <summary>
        /// Chains three async steps through ContinueTask on one completion source: the current
        /// user, then that user's accounts, then the choice made in HandleLoadAllAccountsResult. It
        /// is virtual so a subclass can share one load among concurrent callers.
        /// </summary>
        protected virtual Task<IAccount> GetFreshlyLoadedAccount()
        {
            var tcs = new TaskCompletionSource<IAccount>();

            var getUserTask = _ReadOnlyUserProvider.GetCurrentUser();
            tcs.ContinueTask(getUserTask, () =>
            {
                var loadAllAccounts = AccountService.GetAccounts(getUserTask.Result);
                tcs.ContinueTask(loadAllAccounts, () =>
                {
                    HandleLoadAllAccountsResult(tcs, loadAllAccounts);
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// A service error and an empty or null collection both complete the lookup with null.
        /// </summary>
        private void HandleLoadAllAccountsResult(TaskCompletionSource<IAccount> tcs, Task<IDomainModelResult<ICollection<IAccount>>> loadAllAccounts)
        {
            if (loadAllAccounts.Result.Error != null)
            {
                tcs.TrySetResult(null);
                return;
            }

            var accountCount = loadAllAccounts.Result.Result?.Count;
            // GetValueOrDefault turns a null collection, whose count is null, into 0, so both
            // cases take this branch.
            if (accountCount.GetValueOrDefault() == 0)
            {
                tcs.TrySetResult(null);
                return;
            }

            // Builds a new list that becomes the cache, so later changes to the service's
            // collection do not reach _AvailableAccounts.
            var accountList = new List<IAccount>(loadAllAccounts.Result.Result);

            IAccount selectedAccount = null;
            if (accountList.Count == 1)
            {
                // There is only one account for this user we can return it directly
                selectedAccount = accountList[0];
                // A single account is cached and also written to persistent storage, so it becomes
                // the saved account for a later multi-account lookup.
                SetSelectedAccount(tcs, accountList, selectedAccount);
            }
            else
            {
                CheckForMultipleAccounts(tcs, accountList, selectedAccount);
            }
        }

        /// <summary>
        /// Prefers the account whose Id equals the persistently saved one. For example, accounts
        /// with Ids 5 and 8 and a saved Id of 8 select 8 without asking anyone. With no match, or
        /// when the persistent read ends through either of the other two callbacks, it falls back
        /// to asking the user.
        /// </summary>
        private void CheckForMultipleAccounts(TaskCompletionSource<IAccount> tcs, List<IAccount> accountList, IAccount selectedAccount)
        {
            var lastSaveAccountTask = _PersistentAccountProvider.GetActiveAccount();
            tcs.ContinueTask(lastSaveAccountTask, () =>
            {
                var lastSavedAccount = lastSaveAccountTask.Result;

                // When nothing was saved, each Id is compared against null.
                selectedAccount = accountList.FirstOrDefault(a => a.Id == lastSavedAccount?.Id);

                // A match is cached but not written back, since it already is the stored account.
                if (selectedAccount != null)
                {
                    // Update the available accounts cache and return the selected account
                    lock (_AccountLock)
                    {
                        this._AvailableAccounts = accountList;
                        this._ActiveAccount = selectedAccount;
                    }

                    tcs.TrySetResult(selectedAccount);
                }
                else
                {
                    LetUserSelectAccount(tcs, accountList);
                }
            }, () =>
            {
                LetUserSelectAccount(tcs, accountList);
            }, () =>
            {
                LetUserSelectAccount(tcs, accountList);
            });
        }

        private void LetUserSelectAccount(TaskCompletionSource<IAccount> tcs, List<IAccount> accountList)
        {
            // With no subscriber, SelectedAccount stays null and the lookup completes with null.
            var selectedAccount = LaunchAccountSelectionRequired(accountList).SelectedAccount;
            if (selectedAccount != null)
            {
                // The chosen account is not checked against accountList; it is cached and
                // persisted as given.
                SetSelectedAccount(tcs, accountList, selectedAccount);
            }
            else
            {
                tcs.TrySetResult(null);
            }
        }

        /// <summary>
        /// The cache is updated before the persistent write starts, so a concurrent
        /// GetActiveAccount already sees the account even if the write later fails.
        /// </summary>
        private void SetSelectedAccount(TaskCompletionSource<IAccount> tcs, List<IAccount> accountList, IAccount selectedAccount)
        {
            // Update the available accounts cache and return the selected account
            lock (_AccountLock)
            {
                this._AvailableAccounts = accountList;
                this._ActiveAccount = selectedAccount;
            }

            var persistantStorageUpdate = _PersistentAccountStorage.SetActiveAccount(selectedAccount);

            // All three callbacks complete with the selected account, so the outcome of the
            // persistent write never changes what the caller receives.
            tcs.ContinueTask(persistantStorageUpdate, () =>
            {
                tcs.TrySetResult(selectedAccount);
            },
            () =>
            {
                tcs.TrySetResult(selectedAccount);
            },
            () =>
            {
                tcs.TrySetResult(selectedAccount);
            });
        }

        private AccountSelectionRequiredEventArgs LaunchAccountSelectionRequired(ICollection<IAccount> availableAccounts)
        {
            var ea = new AccountSelectionRequiredEventArgs
            {
                AvailableAccounts = availableAccounts
            };

            InvokeAccountSelectionRequired(ea);

            return ea;
        }

        /// <summary>
        /// This virtual hook wraps the event raise, so an override can fill SelectedAccount itself
        /// instead of relying on subscribers.
        /// </summary>
        protected virtual AccountSelectionRequiredEventArgs InvokeAccountSelectionRequired(AccountSelectionRequiredEventArgs ea)
        {
            AccountSelectionRequired?.Invoke(this, ea);

            return ea;
        }
        #endregion

        #region IAccountStorage implementation
        Task IAccountStorage.ClearActiveAccount()
        {
            return ClearActiveAccount();
        }

        /// <summary>
        /// Clears the persistent record first and the in-memory cache afterwards, whichever
        /// callback runs. The bool result is always true and stays hidden behind the non-generic
        /// Task.
        /// </summary>
        protected virtual Task ClearActiveAccount()
        {
            var tcs = new TaskCompletionSource<bool>();

            var storageUpdateTask = _PersistentAccountStorage.SetActiveAccount(null);
            tcs.ContinueTask(storageUpdateTask, () =>
            {
                ClearInternalAccountInfo(tcs);
            }, () =>
            {
                ClearInternalAccountInfo(tcs);
            }, () =>
            {
                ClearInternalAccountInfo(tcs);
            });

            return tcs.Task;
        }

        private void ClearInternalAccountInfo(TaskCompletionSource<bool> tcsToBeCompleted)
        {
            try
            {
                lock (_AccountLock)
                {
                    this._ActiveAccount = null;
                    this._AvailableAccounts = null;
                }
            }
            catch (Exception)
            {
            }

            tcsToBeCompleted.TrySetResult(true);
        }

        Task IAccountStorage.SetActiveAccount(IAccount account)
        {
            return SetActiveAccount(account);
        }

        /// <summary>
        /// A null account is routed to ClearActiveAccount, so it clears both the cache and the
        /// stored accounts instead of caching null.
        /// </summary>
        private Task SetActiveAccount(IAccount account)
        {
            if (account == null)
            {
                return ClearActiveAccount();
            }

            var tcs = new TaskCompletionSource<bool>();

            // Only the active account changes here, and it changes before persistence starts.
            lock (_AccountLock)
            {
                this._ActiveAccount = account;
            }

            var storageUpdateTask = _PersistentAccountStorage.SetActiveAccount(account);

            // Completes with true only through the first callback and false through the other two,
            // although callers of the non-generic Task observe only completion.
            tcs.ContinueTask(storageUpdateTask, () =>
            {
                tcs.TrySetResult(true);
            }, () =>
            {
                tcs.TrySetResult(false);
            }, () =>
            {
                tcs.TrySetResult(false);
            });

            return tcs.Task;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter skips assigning the same instance again and has no other side effect.
        /// </summary>
        public virtual IAccountService AccountService
        {
            get
            {
                return _AccountService;
            }
            set
            {
                if (value != _AccountService)
                {
                    _AccountService = value;
                }
            }
        }

        protected virtual IReadOnlyAccountProvider PersistentAccountProvider
        {
            get { return _PersistentAccountProvider; }
        }

        protected virtual IAccountStorage PersistentAccountStorage
        {
            get { return _PersistentAccountStorage; }
        }

        protected virtual IReadOnlyUserProvider ReadOnlyUserProvider
        {
            get { return _ReadOnlyUserProvider; }
        }
        #endregion
    }
}
