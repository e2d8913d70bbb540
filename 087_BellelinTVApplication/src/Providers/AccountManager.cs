/*
 * Holds the app's single active account, finding it on first request by matching the service's
 * account list against the line number, and mirrors each change into an injected account storage.
 * GetActiveAccount returns the cached account or runs the lookup through a synchronizer, then
 * caches the result through SetActiveAccount. SetActiveAccount swaps the field under a
 * reader-writer lock only when the reference differs, and only then writes it to storage and
 * starts a usage report. Clearing is setting null.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.Extensions;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Implements both interfaces so one instance can be read as the active-account source and
    /// written as storage; writes are also forwarded to the separate injected IAccountStorage.
    /// </summary>
    internal class AccountManager :
        IReadOnlyAccountProvider, IAccountStorage
    {
        #region Private members

        /// <summary>
        /// Wraps DetermineActiveAccount so the synchronizer can run the lookup as a value provider.
        /// </summary>
        private readonly IValueProvider<IAccount> _DetermineActiveAccountValueProvider;
        private IAccount _ActiveAccount;
        private readonly IValueProvider<LineNumber> _LineNumberProvider;
        private readonly IAccountService _AccountService;
        private readonly IAccountStorage _AccountStorage;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IValueProvider<ClientIdentifier> _ClientValueProvider;
        /// <summary>
        /// Shared state handed to the synchronizer, holding lookup tasks keyed by operation name;
        /// only the key "DetermineActiveAccount" is used here.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IAccount>> _DetermineActiveAccountSynchronizationContext = new ThreadSafeDictionary<string, Task<IAccount>>();
        /// <summary>
        /// Guards _ActiveAccount: the ActiveAccount getter reads under it and SetActiveAccount
        /// writes under it.
        /// </summary>
        private readonly ReaderWriterLockSlim _ReaderWriterLockSlim = new ReaderWriterLockSlim();

        #endregion

        #region Constructors

        public AccountManager(IAccountService accountService,
            IAccountStorage accountStorage,
            IValueProvider<LineNumber> lineNumberProvider,
            IReportingService dataCollectionReportingService,
            IValueProvider<ClientIdentifier> clientValueProvider)
        {
            _AccountService = accountService ?? throw new ArgumentNullException(nameof(accountService));
            _AccountStorage = accountStorage ?? throw new ArgumentNullException(nameof(accountStorage));
            _LineNumberProvider = lineNumberProvider ?? throw new ArgumentNullException(nameof(lineNumberProvider));
            _DetermineActiveAccountValueProvider = new ValueProvider<IAccount>(DetermineActiveAccount);
            _ClientValueProvider = clientValueProvider ?? throw new ArgumentNullException(nameof(clientValueProvider));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
        }

        #endregion

        #region Protected properties

        protected IAccount ActiveAccount
        {
            get
            {
                _ReaderWriterLockSlim.EnterReadLock();
                try
                {
                    return _ActiveAccount;
                }
                finally
                {
                    _ReaderWriterLockSlim.ExitReadLock();
                }
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Returns the cached account when set; otherwise runs the lookup, throws if it yields
        /// null, and caches the result through SetActiveAccount, which also persists and reports
        /// it.
        /// </summary>
        protected virtual async Task<IAccount> GetActiveAccount(CancellationToken? cancellationToken)
        {
            // Cache account
            var account = _ActiveAccount;
            if (account == null)
            {
                account = await ParameterlessOperationSynchronizer<IAccount>.PerformOperation(_DetermineActiveAccountSynchronizationContext, "DetermineActiveAccount", _DetermineActiveAccountValueProvider, cancellationToken).ConfigureAwait(false);
                _ = account ?? throw new Exception("The current active account cannot be determined.");

                await SetActiveAccount(account, null).ConfigureAwait(false);
            }
            return account;
        }

        /// <summary>
        /// Requests all accounts, and only when the call succeeds with at least one account reads
        /// the line number and picks the account whose AccountNumber equals it; e.g. accounts
        /// numbered X and Y with line number Y give Y, while no match or a failed call gives null.
        /// </summary>
        private async Task<IAccount> DetermineActiveAccount(CancellationToken? cancellationToken)
        {
            var accountsResult = await _AccountService.GetAccounts(null).ConfigureAwait(false);
            if (accountsResult.IsSuccessful && accountsResult.Result?.Count > 0) // Only one account is supported
            {
                var lineNumber = await _LineNumberProvider.GetValue(cancellationToken).ConfigureAwait(false);
                return accountsResult.Result?.FirstOrDefault(c => c.AccountNumber == lineNumber.Value);
            }
            return null;
        }

        /// <summary>
        /// The upgradeable read lock lets the comparison run while plain readers continue, and the
        /// write lock is taken only when the reference actually changes.
        /// </summary>
        protected virtual async Task SetActiveAccount(IAccount account, CancellationToken? cancellationToken)
        {
            var acquiredWriteLock = false;
            _ReaderWriterLockSlim.EnterUpgradeableReadLock();
            try
            {
                if (_ActiveAccount != account)
                {
                    acquiredWriteLock = true;
                    _ReaderWriterLockSlim.EnterWriteLock();
                    _ActiveAccount = account;
                    _ReaderWriterLockSlim.ExitWriteLock();
                }
            }
            finally
            {
                _ReaderWriterLockSlim.ExitUpgradeableReadLock();
            }

            // Persisting and reporting happen outside the lock and only on a real change, so
            // setting the same account twice, or clearing an already empty one, reaches neither
            // storage nor reporting.
            if (acquiredWriteLock)
            {
                await _AccountStorage.SetActiveAccount(ActiveAccount).ConfigureAwait(false);
                ReportUserAccountSet(); // not await because of performance improvement
            }
        }

        /// <summary>
        /// Reads the client identifier and sends a UserAccountIsSet message stamped with local
        /// time.
        /// </summary>
        private async Task ReportUserAccountSet()
        {
            var client = await _ClientValueProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(
                new UserAccountIsSet(DateTime.Now,
                    CCInvocationPoints.NOT_YET_DEFINED,
                    CCMessageTrigger.AppLaunchedAndLoggedIn,
                    client)).ConfigureAwait(false);
        }

        /// <summary>
        /// Clearing goes through SetActiveAccount with null, so a change persists null to storage
        /// and still sends the account-set report.
        /// </summary>
        protected virtual Task ClearActiveAccount(CancellationToken? cancellationToken) => SetActiveAccount(null, cancellationToken);

        #endregion

        #region IReadOnlyAccountProvider implementations

        IAccount IReadOnlyAccountProvider.ActiveAccount => ActiveAccount;

        /// <summary>
        /// These interface members pass CancellationToken.None, so callers going through the
        /// interfaces cannot cancel.
        /// </summary>
        Task<IAccount> IReadOnlyAccountProvider.GetActiveAccount() => GetActiveAccount(CancellationToken.None);

        #endregion

        #region IAccountStorage implementations

        Task IAccountStorage.SetActiveAccount(IAccount account) => SetActiveAccount(account, CancellationToken.None);

        Task IAccountStorage.ClearActiveAccount() => ClearActiveAccount(CancellationToken.None);

        #endregion
    }
}
