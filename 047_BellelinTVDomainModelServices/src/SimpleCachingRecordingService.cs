/*
 * Caches a user's full recordings list in front of another recording service and answers most read
 * queries from that cached list. The first read fetches every recording unfiltered, unsorted and
 * ungrouped, and stores the pending task so later callers share it. Recording settings decide how
 * long the entry stays valid. A change of active account, a failed or unsuccessful fetch, a
 * successful schedule, unschedule, update or delete call, or any of the three subscribed event-bus
 * messages causes the next read to fetch again. Latest-recording and quota queries go straight to
 * the wrapped service.
 */
namespace Bellelin.TV.DomainModelServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core;
    using Bellelin.Core.PublishSubscribePattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.Core.TaskBased;
    using DomainModel;
    using Messages;
    using TV.Core;

    /// <summary>
    /// Each IRecordingService member is implemented explicitly and forwards to a protected virtual
    /// method, so subclasses can override behaviour; the cancellation tokens are not passed on
    /// except where a method signature keeps one.
    /// </summary>
    public class SimpleCachingRecordingService : IRecordingService, IDecoratorPattern<IRecordingService>, IReceiver<SeriesDetailContext>, IReceiver<SeriesDetailChangedContext>, IReceiver<RecordingChangedContext>
    {
        /// <summary>
        /// Filled once the asynchronous event-bus subscriptions finish, and read by the finalizer
        /// to unsubscribe.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        IRecordingService IDecoratorPattern<IRecordingService>.DecoratedObject => _DecoratedObject;
        private IAccount _CachedForAccount;
        /// <summary>
        /// Starts at MinValue so the first read always counts as expired and triggers a fetch.
        /// </summary>
        private DateTime _CachedValidUntil = DateTime.MinValue;
        /// <summary>
        /// Holds the task rather than its result, so callers that arrive while a fetch is running
        /// await the same request instead of starting another.
        /// </summary>
        private Task<IDomainModelResult<ICollection<IRecording>>> _CachedRecordingsTask;
        private readonly IRecordingService _DecoratedObject;
        private readonly IReadOnlyAccountProvider _CurrentAccountProvider;
        private readonly IRecordingSettingsProvider _RecordingSettingsProvider;
        private readonly ISubscriptionManager _EventBus;
        public SimpleCachingRecordingService(IRecordingService decoratedObject, IReadOnlyAccountProvider currentAccountProvider, IRecordingSettingsProvider recordingSettingsProvider, ISubscriptionManager publishSubscribe)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
            _RecordingSettingsProvider = recordingSettingsProvider ?? throw new ArgumentNullException(nameof(recordingSettingsProvider));
            _EventBus = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            // Runs without being awaited: the constructor returns before the subscriptions exist,
            // and they are recorded only once all three have completed.
            SubscribeToEvents();
        }

        private async void SubscribeToEvents()
        {
            // Task.WhenAll yields the three subscriptions in the order they were requested.
            var subscriptions = await Task.WhenAll
                (
                     _EventBus.Subscribe<SeriesDetailContext>(this),
                     _EventBus.Subscribe<SeriesDetailChangedContext>(this),
                     _EventBus.Subscribe<RecordingChangedContext>(this)
                ).ConfigureAwait(false);
            Subscriptions.AddRange(subscriptions);
        }

        private void UnscubscribeFromEvents()
        {
            // The null-conditional guard treats a null collection like an empty one, so nothing is
            // unsubscribed.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }
        ~SimpleCachingRecordingService()
        {
            UnscubscribeFromEvents();
        }

        private void InvalidateCache()
        {
            // Resetting both fields is enough to make GetCache fetch again on its next call.
            _CachedValidUntil = DateTime.MinValue;
            _CachedRecordingsTask = null;
        }

        /// <summary>
        /// Returns the cached task itself, not its result, so FromCache awaits twice: once for the
        /// account lookup, once for the recordings.
        /// </summary>
        private async Task<Task<IDomainModelResult<ICollection<IRecording>>>> GetCache()
        {
            var account = await _CurrentAccountProvider.GetActiveAccount().ConfigureAwait(false);

            var cachedRecordingsTask = _CachedRecordingsTask;
            // Fetches again if there is no cached task, the validity time has passed, the task
            // ended without success and cannot be reused, it succeeded but carries an unsuccessful
            // result, or the active account differs from the one the cache was built for.
            if (cachedRecordingsTask == null ||
                _CachedValidUntil < DateTime.Now ||
                (!cachedRecordingsTask.CompletedSuccessfully() && !cachedRecordingsTask.IsTaskReusable()) ||
                (cachedRecordingsTask.CompletedSuccessfully() && cachedRecordingsTask.Result.IsSuccessful == false) ||
                account != _CachedForAccount)
            {
                // Assigned before the fetch completes, so concurrent readers that pass the check
                // afterwards reuse this task.
                cachedRecordingsTask = _CachedRecordingsTask = GetFreshCachedRecordingTask(account);
            }
            return cachedRecordingsTask;
        }

        private async Task<IDomainModelResult<ICollection<IRecording>>> GetFreshCachedRecordingTask(IAccount account)
        {
            IDomainModelResult<RecordingSettings> recordingSettings = null;
            // Set synchronously before the first await, so the account check in GetCache sees the
            // new account immediately.
            _CachedForAccount = account;
            
            //try to get nPVR Settings
            try
            {
                recordingSettings = await _RecordingSettingsProvider.GetRecordingSettings().ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Any exception from the settings provider is turned into an unsuccessful result,
                // so the validity time is not extended below.
                recordingSettings = recordingSettings.Create(new Error());
            }
            
            //If success update cached valid until delay
            if (recordingSettings.IsSuccessful)
            {
                // For example, a five-minute CacheInvalidationPeriod read at 10:00 keeps the cache
                // valid until 10:05. When the settings fail, the previous value stays, which after
                // an invalidation is MinValue, so the next read fetches again.
                _CachedValidUntil = DateTime.Now + recordingSettings.Result.CacheInvalidationPeriod;
            }
            
            // Always requests every recording with no grouping or sorting, so each cached query
            // can apply its own filter, grouping and order to the same list.
            return await _DecoratedObject.GetUsersRecordings(RecordingsFilter.All, false, SortDirection.None).ConfigureAwait(false);
        }

        private async Task<IDomainModelResult<IResult>> FromCache<IResult>(Func<ICollection<IRecording>, IResult> convertResult)
        {
            try
            {
                // The conversion runs only on the cached collection, and its output is wrapped by
                // Create on the result type; any exception thrown along the way is caught below.
                return (await (await GetCache().ConfigureAwait(false)).ConfigureAwait(false)).Create(result => convertResult(result));
            }
            catch (Exception ex)
            {
                // Errors reach callers as an unsuccessful result, never as a thrown exception.
                return new DomainModelResult<IResult>(new ExceptionError(ex));
            }
        }

        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
            => GetUsersRecordings(filter, groupItems, direction);

        /// <summary>
        /// Filters first, then groups if asked, then sorts, and copies the outcome into a new list
        /// so the cached collection is not handed out.
        /// </summary>
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction)
            => FromCache<ICollection<IRecording>>(items =>
            {
                var sortedAndFilteredResults = RecordingsHelper.Filter(items, filter);
                if (groupItems)
                {
                    sortedAndFilteredResults = RecordingsHelper.Group(sortedAndFilteredResults);
                }
                sortedAndFilteredResults = RecordingsHelper.Sort(sortedAndFilteredResults, direction);
                return sortedAndFilteredResults.ToList();
            });

        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
            => GetLatestRecordings(filter, groupItems, direction, limit);

        /// <summary>
        /// Not served from the cache; every call reaches the wrapped service.
        /// </summary>
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit)
            => _DecoratedObject.GetLatestRecordings(filter, groupItems, direction, limit);

        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
            => GetRelatedRecordings(filter, recording, direction);

        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction)
        => FromCache<ICollection<IRecording>>(original =>
        {
            // Keeps recordings on the same channel id that either share the program id or share a
            // non-blank series id with the given recording; with null-conditional access, two
            // recordings whose channel ids are both null count as the same channel.
            var related = RecordingsHelper.Filter(original
                .Where(r => r.Airing?.Channel?.Id == recording.Airing?.Channel?.Id && (r.Airing?.Program?.Id == recording.Airing?.Program?.Id || string.IsNullOrWhiteSpace(recording.Airing?.Program?.SeriesId) == false && r.Airing?.Program?.SeriesId == recording.Airing?.Program?.SeriesId)).ToList(), filter);
            related = RecordingsHelper.Sort(related, direction);
            return related.ToList();
        });

        Task<IDomainModelResult<IRecording>> IRecordingService.GetRecording(string id, CancellationToken? token)
            => GetRecording(id);

        /// <summary>
        /// Gives a null value when no cached recording has the id.
        /// </summary>
        protected virtual Task<IDomainModelResult<IRecording>> GetRecording(string id)
           => FromCache(original => original?.FirstOrDefault(r => r.Id == id));

        Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRecordingsByAiringId(string airingId, CancellationToken? token)
            => GetRecordingsByAiringId(airingId);

        /// <summary>
        /// Returns an array of every cached recording whose airing id matches, which may be empty.
        /// </summary>
        protected virtual Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId)
          => FromCache<ICollection<IRecording>>(original => original?.Where(r => r.Airing?.Id == airingId).ToArray());

        Task<IDomainModelResult<IRecording>> IRecordingService.UpdateRecording(IRecording recording, CancellationToken? token)
                => UpdateRecording(recording);

        protected virtual async Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording)
        {
            // The cache is cleared only on success, so a failed update leaves the cached list in
            // use.
            var result = await _DecoratedObject.UpdateRecording(recording).ConfigureAwait(false);
            if(result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        } 

        Task<IDomainModelResult<IList<IRecordingQuota>>> IRecordingService.GetRecordingQuotaList(IUser user, CancellationToken? token)
                => GetRecordingQuotaList(user);

        /// <summary>
        /// Quotas are not cached and always come from the wrapped service.
        /// </summary>
        protected virtual Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user)
                => _DecoratedObject.GetRecordingQuotaList(user);

        Task<IDomainModelResult<IRecording>> IRecordingService.ScheduleRecording(DomainModel.IAiring airing, CancellationToken? token)
                => ScheduleRecording(airing);

        protected virtual async Task<IDomainModelResult<IRecording>> ScheduleRecording(DomainModel.IAiring airing)
        {
            // A successful schedule adds a recording, so the cached list must be fetched again on
            // the next read.
            var result = await _DecoratedObject.ScheduleRecording(airing).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        } 

        Task<IDomainModelResult<IRecording>> IRecordingService.UnscheduleRecording(IRecording recording, CancellationToken? token)
                => UnscheduleRecording(recording);

        protected virtual async Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording)
        {
            // Invalidates only when the wrapped service reports success.
            var result = await _DecoratedObject.UnscheduleRecording(recording).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        Task<IDomainModelResult<IRecording>> IRecordingService.DeleteRecording(IRecording recording, CancellationToken? token)
            => DeleteRecording(recording);

        protected virtual async Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording)
        {
            // Same rule as the other mutations: the cache is cleared only after a successful
            // result.
            var result = await _DecoratedObject.DeleteRecording(recording).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        Task<IDomainModelResult<IEnumerable<IRecording>>> IRecordingService.DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
            => DeleteRecordings(recordings, cancellationToken);

        protected virtual async Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            // The cancellation token is accepted but not passed to the wrapped service.
            var result = await _DecoratedObject.DeleteRecordings(recordings).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                InvalidateCache();
            }
            return result;
        }

        /// <summary>
        /// The three receiver interfaces all forward to one generic handler.
        /// </summary>
        Task IReceiver<RecordingChangedContext>.ReceiveMessage(RecordingChangedContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);
        Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);
        Task IReceiver<SeriesDetailContext>.ReceiveMessage(SeriesDetailContext message, CancellationToken? cancellationToken)
            => ReceiveMessage(message, cancellationToken);

        /// <summary>
        /// Every subscribed message, whatever its content, clears the cache, and the returned task
        /// is already complete.
        /// </summary>
        protected virtual Task ReceiveMessage<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            InvalidateCache();
            return Task.FromResult((object)null);
        }
    }
}
