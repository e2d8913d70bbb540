/*
 * Caches the user's recordings per account in front of another recording service, serving
 * filtered, sorted or looked-up views from a single combined fetch. Reads go through FromCache and
 * GetViaCache, which take the account and current time, check staleness under a read lock and call
 * PopulateCache to start or share the one upstream fetch. The expiry comes from the recording
 * settings' CacheInvalidationPeriod. A successful mutation, a recording or series change event, or
 * a SeriesDetailChangedContext message clears the cache. The account, expiry and both task fields
 * are shared state guarded by _CacheLock.
 */
namespace Bellelin.TV.DomainModelServices
{
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.Core.TaskBased;
    using DomainModel;
    using DomainModelServiceDefinition;
    using Messages;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class SimpleCachingRecordingService : RecordingServiceDecorator, IReceiver<SeriesDetailChangedContext>, IDisposable
    {
        private readonly Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager _EventBus;
        /// <summary>
        /// MinValue means already expired, so the first read always fetches.
        /// </summary>
        private DateTime _CacheValidUntil = DateTime.MinValue;
        /// <summary>
        /// Guards _CacheValidUntil, _CachedForAccount and both task fields; writers take the write
        /// lock, PopulateCache takes the upgradeable lock.
        /// </summary>
        private ReaderWriterLockSlim _CacheLock = new ReaderWriterLockSlim();
        private ISeriesDetailService _SeriesDetailService;

        /// <summary>
        /// Compared by reference, so another IAccount instance for the same account counts as a
        /// different account and forces a new fetch.
        /// </summary>
        private IAccount _CachedForAccount;

        /// <summary>
        /// The fetch currently or most recently started; a continuation copies it into
        /// _CompletedRecordingsTask on success.
        /// </summary>
        private Task<IDomainModelResult<ICollection<IRecording>>> _OngoingRecordingsTask;
        private Task<IDomainModelResult<ICollection<IRecording>>> _CompletedRecordingsTask;

        public SimpleCachingRecordingService(IRecordingService instanceToDecorate, IReadOnlyAccountProvider currentAccountProvider, IRecordingSettingsProvider recordingSettingsProvider, Bellelin.Core.Time.TaskBased.ITimeService timeService, Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager publishSubscribe, ISeriesDetailService seriesDetailService)
            : base(instanceToDecorate)
        {
            CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
            RecordingSettingsProvider = recordingSettingsProvider ?? throw new ArgumentNullException(nameof(recordingSettingsProvider));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _EventBus = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            Subscriptions = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            // Runs synchronously up to its first await, so both event handlers are attached before
            // the constructor returns, while the bus subscription may be added later.
            SubscribeToEvents();
        }

        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; }
        protected IReadOnlyAccountProvider CurrentAccountProvider { get; }
        protected IRecordingSettingsProvider RecordingSettingsProvider { get; }
        protected virtual Bellelin.Core.Time.TaskBased.ITimeService TimeService { get; }

        /// <summary>
        /// Is async void so it can be called from the constructor; the bus subscription joins
        /// Subscriptions once its task completes.
        /// </summary>
        private async void SubscribeToEvents()
        {
            DecoratedObject.RecordingChanged += RecordingService_RecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged += SeriesDetailService_SeriesRecordingChanged;
            Subscriptions.Add(await _EventBus.Subscribe<SeriesDetailChangedContext>(this, null).ConfigureAwait(false));
        }

        /// <summary>
        /// Detaches the handlers added in SubscribeToEvents and removes each bus subscription
        /// collected so far.
        /// </summary>
        private void UnsubscribeFromEvents()
        {
            DecoratedObject.RecordingChanged -= RecordingService_RecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged -= SeriesDetailService_SeriesRecordingChanged;
            if (Subscriptions != null)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription, null);
                }
            }
        }

        /// <summary>
        /// Resetting the expiry and clearing the tasks and account makes the next read fetch again;
        /// a fetch still running after this is no longer current, so its continuation will not
        /// store its result.
        /// </summary>
        protected virtual void InvalidateCache()
        {
            _CacheLock.EnterWriteLock();
            try
            {
                _CacheValidUntil = DateTime.MinValue;
                _OngoingRecordingsTask = null;
                _CompletedRecordingsTask = null;
                _CachedForAccount = null;
            }
            finally
            {
                _CacheLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Stale when there is no successful fetch for this exact account instance, or the expiry
        /// has passed: with a 5-minute period set at 10:00, the cache expires at 10:05 and a call
        /// at 10:06 is stale.
        /// </summary>
        protected virtual bool IsCacheStale(IAccount currentAccount, DateTime currentTime)
        {
            return !IsCachePopulated(currentAccount) || (_CacheValidUntil < currentTime);
        }

        protected bool IsCachePopulated(IAccount currentAccount)
        {
            return (_CompletedRecordingsTask != null) && (ReferenceEquals(_CachedForAccount, currentAccount)) && _CompletedRecordingsTask.CompletedSuccessfully();
        }

        /// <summary>
        /// True only while a fetch exists and has not yet reached RanToCompletion, Faulted or
        /// Canceled.
        /// </summary>
        protected bool IsPopulatingCache()
        {
            var status = _OngoingRecordingsTask?.Status;
            return status.HasValue && status != TaskStatus.RanToCompletion && status != TaskStatus.Faulted && status != TaskStatus.Canceled;
        }

        /// <summary>
        /// Defaults to the inverse of staleness; an override could serve a stale list while
        /// ShouldPopulateCache triggers a refresh.
        /// </summary>
        protected virtual bool IsAllowedToServeFromCache(IAccount currentAccount, DateTime currentTime)
        {
            return !IsCacheStale(currentAccount, currentTime);
        }

        protected virtual bool ShouldPopulateCache(IAccount currentAccount, DateTime now)
        {
            return IsCacheStale(currentAccount, now);
        }

        /// <summary>
        /// Starts a fetch without checking staleness, though PopulateCache still hands back an
        /// in-flight fetch for the same account instead of starting another.
        /// </summary>
        protected async Task<IDomainModelResult<ICollection<IRecording>>> RepopulateCache()
        {
            var accountTask = CurrentAccountProvider.GetActiveAccount();
            var timeTask = TimeService.GetCurrentTime(null);
            await Task.WhenAll(accountTask, timeTask).ConfigureAwait(false);
            var account = accountTask.Result;
            var now = timeTask.Result;
            var newCacheValidUntil = await GetCacheValidUntil(now).ConfigureAwait(false);
            // Without valid settings the expiry is MinValue, so the result is stale as soon as it
            // lands and the next read fetches again.
            return await PopulateCache(account, (newCacheValidUntil ?? DateTime.MinValue)).ConfigureAwait(false);
        }

        /// <summary>
        /// The outer task resolves once account and time are known and the decision is made; the
        /// inner task is either the cached successful fetch or the fetch just started.
        /// </summary>
        protected virtual async Task<Task<IDomainModelResult<ICollection<IRecording>>>> GetViaCache()
        {
            Task<IDomainModelResult<ICollection<IRecording>>> resultTask = null;
            var accountTask = CurrentAccountProvider.GetActiveAccount();
            var timeTask = TimeService.GetCurrentTime(null);
            await Task.WhenAll(accountTask, timeTask).ConfigureAwait(false);
            var account = accountTask.Result;
            var now = timeTask.Result;

            bool allowedToServeFromCache;
            bool shouldPopulateCache;
            _CacheLock.EnterReadLock();
            try
            {
                allowedToServeFromCache = IsAllowedToServeFromCache(account, now);
                // With the default overrides both flags derive from IsCacheStale, so a fetch
                // starts exactly when the cache may not be served.
                shouldPopulateCache = (!allowedToServeFromCache) || ShouldPopulateCache(account, now);
                if (allowedToServeFromCache)
                {
                    resultTask = _CompletedRecordingsTask;
                }
            }
            finally
            {
                _CacheLock.ExitReadLock();
            }
            // Runs after the read lock is released, because PopulateCache takes the upgradeable
            // lock itself.
            if (shouldPopulateCache)
            {
                var cacheValidUntil = await GetCacheValidUntil(now).ConfigureAwait(false);
                var newCacheValidUntil = cacheValidUntil ?? DateTime.MinValue;
                var task = PopulateCache(account, newCacheValidUntil);
                // When the cache may still be served, the new fetch runs in the background and the
                // caller keeps the cached task.
                if (!allowedToServeFromCache)
                {
                    resultTask = task;
                }
            }
            return resultTask;
        }

        /// <summary>
        /// Returns now plus the configured period, or null when the settings call fails or throws;
        /// an exception is turned into a failed result first so both failures take the same path.
        /// </summary>
        private async Task<DateTime?> GetCacheValidUntil(DateTime currentTime)
        {
            IDomainModelResult<RecordingSettings> recordingSettingsResult = null;
            try
            {
                recordingSettingsResult = await RecordingSettingsProvider.GetRecordingSettings().ConfigureAwait(false);
            }
            catch (Exception)
            {
                recordingSettingsResult = DomainModelResultFactory.Create(recordingSettingsResult, new Error());
            }

            if (recordingSettingsResult.IsSuccessful)
            {
                var recordingSetings = recordingSettingsResult.Result;
                return currentTime + recordingSetings.CacheInvalidationPeriod;
            }
            else
            {
                // No valid settings, don't cache
                return null;
            }
        }

        /// <summary>
        /// Returns the fetch task rather than awaiting it, so concurrent callers share one upstream
        /// call. The upgradeable lock is held by one thread at a time, making the check and the
        /// start of a fetch atomic among callers.
        /// </summary>
        protected Task<IDomainModelResult<ICollection<IRecording>>> PopulateCache(IAccount account, DateTime validUntil)
        {
            _CacheLock.EnterUpgradeableReadLock();
            try
            {
                // While a fetch for the same account is in flight, every caller gets that same
                // task, and the expiry stays that of the fetch already running.
                if (!IsPopulatingCache() || !ReferenceEquals(_CachedForAccount, account))
                {
                    _CacheLock.EnterWriteLock();
                    try
                    {
                        // Another account's list must not be served while this fetch runs.
                        if (!ReferenceEquals(_CachedForAccount, account))
                            _CompletedRecordingsTask = null;
                        _CachedForAccount = account;
                        _CacheValidUntil = validUntil;
                        // Fetches both scheduled/in-progress and completed recordings, ungrouped,
                        // ascending and without a cancellation token, so each read can apply its
                        // own filter, sort and grouping to the cached list.
                        _OngoingRecordingsTask = base.GetUsersRecordings(RecordingsFilter.ScheduledAndInProgress | RecordingsFilter.Completed, false, SortDirection.Ascending, null);
                        // Only a successful, still current fetch becomes the cached result. After a fault or
                        // cancellation the cache stays unpopulated, so the next call fetches
                        // again.
                        _OngoingRecordingsTask.ContinueWith(t =>
                        {
                            // The reference check stops a fetch replaced by a later one, or
                            // cleared by InvalidateCache, from overwriting the cache with an older
                            // or other account's list.
                            if (t.CompletedSuccessfully() && ReferenceEquals(t, _OngoingRecordingsTask))
                                _CompletedRecordingsTask = t;
                        });
                    }
                    finally
                    {
                        _CacheLock.ExitWriteLock();
                    }
                }
                // Returned while the upgradeable lock is still held, so the task read is the one
                // this call started or found running.
                return _OngoingRecordingsTask;
            }
            finally
            {
                _CacheLock.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// The cancellation token is checked only after the shared fetch completes, since that
        /// fetch must not be cancelled for other callers; cancellation and any other exception end
        /// up as an ExceptionError result.
        /// </summary>
        private async Task<IDomainModelResult<TResult>> FromCache<TResult>(Func<ICollection<IRecording>, TResult> convertResult, CancellationToken? cancellationToken)
        {
            try
            {
                var task = await GetViaCache().ConfigureAwait(false);
                var result = await task.ConfigureAwait(false);

                cancellationToken?.ThrowIfCancellationRequested();

                if (result.IsSuccessful)
                {
                    return new DomainModelResult<TResult>(convertResult(result.Result));
                }
                else
                {
                    // A failed fetch result is passed on through the factory together with the
                    // converter rather than being converted directly.
                    return DomainModelResultFactory.Create(result, convertResult);
                }
            }
            catch (Exception ex)
            {
                return new DomainModelResult<TResult>(new ExceptionError(ex));
            }
        }

        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? cancellationToken)
        {
            // Grouping is applied after filtering and sorting, so groups are built from the
            // already ordered list.
            return FromCache<ICollection<IRecording>>(items =>
            {
                IEnumerable<IRecording> recordings = items.Filter(filter).Sort(direction);
                if (groupItems)
                    recordings = recordings.Group().ToList();
                return recordings.ToList();
            }, cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? cancellationToken)
        {
            return FromCache<ICollection<IRecording>>(original =>
            {
                // Keeps recordings on the same channel that share the given recording's program
                // id, or its series id when that is non-blank; a recording with a blank series id
                // matches only by program id and channel.
                return original
                .Where(r => { return ((r.Airing?.Channel?.Id == recording.Airing?.Channel?.Id) && ((r.Airing?.Program?.Id == recording.Airing?.Program?.Id) || ((!string.IsNullOrWhiteSpace(recording.Airing?.Program?.SeriesId)) && (r.Airing?.Program?.SeriesId == recording.Airing?.Program?.SeriesId)))); })
                .Filter(filter).Sort(direction)
                .ToList();
            }, cancellationToken);
        }

        protected override Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? cancellationToken)
        {
            // Yields a successful result holding null when no cached recording has the id.
            return FromCache(original => original?.FirstOrDefault(r => r.Id == id), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? cancellationToken)
        {
            // Matches on the airing id of each cached recording; recordings without an airing are
            // skipped.
            return FromCache<ICollection<IRecording>>(original => original?.Where(r => r.Airing?.Id == airingId).ToArray(), cancellationToken);
        }

        /// <summary>
        /// Clears the cache only after the upstream call succeeds, so a failed update leaves the
        /// cached list as it was; the same holds for the mutations below.
        /// </summary>
        protected override async Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? cancellationToken)
        {
            var result = await base.UpdateRecording(recording, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        protected override async Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? cancellationToken)
        {
            var result = await base.ScheduleRecording(airing, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        protected override async Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? cancellationToken)
        {
            var result = await base.UnscheduleRecording(recording, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        protected override async Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? cancellationToken)
        {
            var result = await base.DeleteRecording(recording, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        protected override async Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            var result = await base.DeleteRecordings(recordings, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        /// <summary>
        /// Explicit interface member that forwards to the generic virtual method, which subclasses
        /// can override.
        /// </summary>
        Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        /// <summary>
        /// Any message, whatever its contents, clears the whole cache and completes at once.
        /// </summary>
        protected virtual Task ReceiveMessage<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            InvalidateCache();
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Fired by the decorated service when a recording changes, so the cached list may be out
        /// of date.
        /// </summary>
        private void RecordingService_RecordingChanged(object sender, RecordingChangedEventArgs e)
        {
            InvalidateCache();
        }

        private void SeriesDetailService_SeriesRecordingChanged(object sender, SeriesRecordingChangedEventArgs e)
        {
            InvalidateCache();
        }

        /// <summary>
        /// The finalizer detaches events but does not dispose the lock, which may already have been
        /// finalized.
        /// </summary>
        ~SimpleCachingRecordingService()
        {
            Dispose(false);
        }

        /// <summary>
        /// Unsubscribing runs on both paths so this object stops receiving events and messages;
        /// only an explicit Dispose releases the lock.
        /// </summary>
        private void Dispose(bool disposing)
        {
            UnsubscribeFromEvents();
            if (disposing)
            {
                _CacheLock?.Dispose();
            }
        }

        protected virtual void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running cleanup a second time after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Routes IDisposable to the virtual Dispose so subclasses can extend cleanup.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
