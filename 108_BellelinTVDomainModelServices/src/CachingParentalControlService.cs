using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// A service that allows you to inspect the parental control settings that are applicable to the current account and its profiles,
    /// and change these settings if required.
    /// 
    /// This <see cref="ParentalControlServiceDecorator"/> caches data about the <see cref="IParentalControlSettings"/>
    /// to greatly reduce the amount of calls. A newly created object of this type would need to warm up the cache.
    /// Keep a single instance alive to minimize downtime in those situations.
    /// </summary>
    public class CachingParentalControlService : ParentalControlServiceDecorator
    {
        /// <summary>
        /// How long fetched settings are reused before they are fetched again.
        /// </summary>
        private static readonly TimeSpan CACHE_VALIDITY = TimeSpan.FromMinutes(60);

        /// <summary>
        /// Guards replacing and clearing the cached task so threads never see a half-updated cache.
        /// </summary>
        private readonly object _CacheLock = new object();
        private DateTime _CacheRefreshTime;
        private Task<IDomainModelResult<IParentalControlSettings>> _GetParentalControlSettingsTask;

        /// <summary>
        /// Construct an instance of <see cref="CachingParentalControlService"/> that delegates
        /// its calls to the provided <see cref="IParentalControlService"/>.
        /// </summary>
        /// <param name="instanceToDecorate">An <see cref="IParentalControlService"/> that actually does the work.</param>
        /// <param name="accountProvider">Allows to check what account is active to invalidate cached values when switching account.</param>
        public CachingParentalControlService(IParentalControlService instanceToDecorate, IReadOnlyAccountProvider accountProvider) : base(instanceToDecorate)
        {
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
        }

        /// <summary>
        /// An instance of an object that provides access to the account that is active.
        /// </summary>
        protected virtual IReadOnlyAccountProvider AccountProvider { get; private set; }

        /// <summary>
        /// The account for which the parental control settings are cached.
        /// </summary>
        protected virtual IAccount CacheForAccount { get; private set; }

        /// <summary>
        /// Calculates whether or not the program should be allowed to show its details.
        /// </summary>
        /// <param name="program">The program for which to check metadata visibility.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/> if operation should be cancelled.</param>
        /// <returns>An enumeration indicating whether metadata is visible and to whom.</returns>
        protected override async Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, CancellationToken? cancellationToken)
        {
            var getParentalControlSettingsTask = await ValidateCache().ConfigureAwait(false);
            // The cached settings task is handed to the base so the check reuses it instead of
            // fetching settings per call.
            return await base.GetMetadataVisibilityForProgram(program, getParentalControlSettingsTask, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Calculates whether or not the VOD should be allowed to be seen in details or at all.
        /// </summary>
        /// <param name="vod">The <see cref="IVOD"/> for which to check metadata visibility.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/> if operation should be cancelled.</param>
        /// <returns>An enumeration indicating whether metadata is visible and to whom.</returns>
        protected override async Task<VODMetadataVisibility> GetMetadataVisibilityForVOD(IVOD vod, CancellationToken? cancellationToken)
        {
            var getParentalControlSettingsTask = await ValidateCache().ConfigureAwait(false);
            return await base.GetMetadataVisibilityForVOD(vod, getParentalControlSettingsTask, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Calculates whether or not a specific <see cref="IVODVariant"/> should be allowed to be played.
        /// </summary>
        /// <param name="vodVariant">The <see cref="IVODVariant"/> for which to check metadata visibility.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/> if operation should be cancelled.</param>
        /// <returns>An enumeration indicating whether metadata is visible and to whom.</returns>
        protected override async Task<VODMetadataVisibility> GetMetadataVisibilityForVODVariant(IVODVariant vodVariant, CancellationToken? cancellationToken)
        {
            var getParentalControlSettingsTask = await ValidateCache().ConfigureAwait(false);
            return await base.GetMetadataVisibilityForVODVariant(vodVariant, getParentalControlSettingsTask, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Tries to fetch the parental control settings applicable for the active account.
        /// </summary>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/> if operation should be cancelled.</param>
        /// <returns>A task that can be awaited until completion.</returns>
        protected override async Task<IDomainModelResult<IParentalControlSettings>> GetParentalControlSettings(CancellationToken? cancellationToken)
        {
            var getParentalControlSettingsTask = await ValidateCache().ConfigureAwait(false);
            // Awaiting the shared task gives every caller the same result; the caller's
            // cancellation token is not applied to it.
            return await getParentalControlSettingsTask.ConfigureAwait(false);
        }

        /// <summary>
        /// Tries to set the parental control settings for the active account.
        /// 
        /// All other profiles (if they exist) will be overriden and set to this value.
        /// </summary>
        /// <param name="settings">The settings to apply.</param>
        /// <param name="currentPIN">The currennt known PIN. If known and supplied, will allow for the changing of the PIN. Can be null.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/> if operation should be cancelled.</param>
        /// <returns>True if successful, False if not.</returns>
        protected override async Task<bool> SetParentalControlSettings(IParentalControlSettings settings, string currentPIN, CancellationToken? cancellationToken)
        {
            var result = await base.SetParentalControlSettings(settings, currentPIN, cancellationToken).ConfigureAwait(false);

            // Invalidated after the call returns, whether or not it succeeded, so the next read
            // fetches the stored settings again rather than guessing what was applied.
            InvalidateCache();

            return result;
        }

        /// <summary>
        /// Indicates whether the cached settings are missing or too old to be used.
        /// </summary>
        protected virtual bool CacheIsExpired
        {
            get
            {
                // Expired when no task is cached, the cached fetch failed, or the last fetch
                // started more than CACHE_VALIDITY ago. Before any fetch the refresh time is
                // DateTime.MinValue, so the age is huge and this is true. Example: a fetch at 10:00
                // is reused until just after 11:00.
                var getParentalControlSettingsTask = _GetParentalControlSettingsTask;
                return (DateTime.Now - _CacheRefreshTime) > CACHE_VALIDITY || getParentalControlSettingsTask == null
                    || (!getParentalControlSettingsTask.CompletedSuccessfully() && !getParentalControlSettingsTask.IsTaskReusable())
                    || (getParentalControlSettingsTask.CompletedSuccessfully() && !getParentalControlSettingsTask.Result.IsSuccessful);
            }
        }

        private void InvalidateCache()
        {
            lock (_CacheLock)
            {
                _GetParentalControlSettingsTask = null;
            }
        }

        private async Task<Task<IDomainModelResult<IParentalControlSettings>>> ValidateCache()
        {
            var account = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
            // A change of active account, including to or from no account (null), drops the cached
            // settings so another account's settings are never reused. Comparing by Id treats two
            // account objects with the same Id as the same account.
            if (account?.Id != CacheForAccount?.Id)
            {
                InvalidateCache();
            }

            // Checked outside the lock first so the common case, a valid cache, takes no lock.
            if (CacheIsExpired)
            {
                lock (_CacheLock)
                {
                    // Second check under the lock so that, when several callers find the cache
                    // expired at once, only the first starts a fetch and the rest reuse its task.
                    if (CacheIsExpired)
                    {
                        // The task itself is cached, not its result, so concurrent callers share
                        // one in-flight request. No cancellation token is passed, because one
                        // caller cancelling must not cancel the shared fetch.
                        _GetParentalControlSettingsTask = DecoratedObject.GetParentalControlSettings(default(CancellationToken?));
                        // Recorded together with the task, under the lock, so the account and the
                        // settings it was fetched for stay paired.
                        CacheForAccount = account;
                        // Local time is used for both setting and comparing, so the age is
                        // measured in local time.
                        _CacheRefreshTime = DateTime.Now;
                    }
                }
            }

            // The field is read once; when a save on another thread has cleared it since the check
            // above, the cache is validated again, so a null task is never handed out.
            return _GetParentalControlSettingsTask ?? await ValidateCache().ConfigureAwait(false);
        }
    }
}
