/*
 * Caches the series-detail list from a wrapped series-detail service and answers per-airing
 * lookups from that cache. GetSeriesDetails keeps one shared task for the wrapped call, along with
 * the time and account it was started for. It reuses that task until it expires, fails, the active
 * account changes, or the cache is cleared. Clearing happens after a successful schedule, update
 * or unschedule passed to the wrapped service, on received messages, and on recording changes that
 * belong to a series. The airing-id overloads resolve the airing through the airing service and
 * then hand off to the airing-based overloads.
 */
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Time.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Both receiver interfaces are implemented explicitly, and each forwards to the shared
    /// ReceiveMessage, which clears the cache.
    /// </summary>
    public class CachingSeriesDetailService : BaseDecoratingSeriesDetailService, IReceiver<UserAuthenticationContext>, IReceiver<SeriesDetailChangedContext>
    {
        /// <summary>
        /// How long a started fetch stays reusable, measured from _LastCachedOn against the time
        /// service's clock.
        /// </summary>
        private readonly TimeSpan _CacheValidity;

        /// <summary>
        /// Uses a ten-minute cache validity.
        /// </summary>
        public CachingSeriesDetailService(ISeriesDetailService decoratingObject, IAiringService airingService, IReadOnlyAccountProvider accountProvider, ISubscriptionManager eventBus, ITimeService timeService, IRecordingService recordingService)
            : this(decoratingObject, airingService, accountProvider, eventBus, timeService, TimeSpan.FromMinutes(10), recordingService)
        {
        }

        /// <summary>
        /// Lets derived classes choose the validity. The event handler is attached and the bus
        /// subscription is started before the constructor returns, but the subscription finishes
        /// asynchronously, so Subscriptions may still be empty right after construction.
        /// </summary>
        protected CachingSeriesDetailService(ISeriesDetailService decoratingObject, IAiringService airingService, IReadOnlyAccountProvider accountProvider, ISubscriptionManager eventBus, ITimeService timeService, TimeSpan cacheValidity, IRecordingService recordingService)
            : base(decoratingObject)
        {
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));

            _CacheValidity = cacheValidity;

            AssignEvents();
            SubscribeToEventBus();
        }

        protected virtual IAiringService AiringService { get; }
        protected virtual ISubscriptionManager EventBus { get; }
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }
        protected virtual ITimeService TimeService { get; }

        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Holds the bus subscriptions so the finalizer can remove them.
        /// </summary>
        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();

        /// <summary>
        /// Detaches from the bus and from the recording service's event when the object is
        /// finalized.
        /// </summary>
        ~CachingSeriesDetailService()
        {
            UnsubscribeFromEventBus();
            UnassignEvents();
        }

        private async void SubscribeToEventBus()
        {
            // Task.WhenAll turns the single subscribe task into an array that can be appended to
            // the list.
            var subscriptions = await Task.WhenAll(EventBus.Subscribe<UserAuthenticationContext>(this)).ConfigureAwait(false);
            Subscriptions.AddRange(subscriptions);
        }

        private void UnsubscribeFromEventBus()
        {
            // A null list gives null > 0, which is false, so both a null and an empty list skip
            // the loop.
            if (Subscriptions?.Count() > 0)
                foreach (var subscription in Subscriptions)
                    EventBus.Unsubscribe(subscription);
        }

        private void AssignEvents()
        {
            RecordingService.RecordingChanged += RecordingService_RecordingChanged;
        }

        private void UnassignEvents()
        {
            RecordingService.RecordingChanged -= RecordingService_RecordingChanged;
        }

        /// <summary>
        /// MinValue marks that no fetch is cached; InvalidateCache resets to it.
        /// </summary>
        private DateTime _LastCachedOn = DateTime.MinValue;
        private IAccount _LastCachedForAccount;
        /// <summary>
        /// The task rather than its result is cached, so concurrent callers share one in-flight
        /// request to the wrapped service.
        /// </summary>
        private Task<IDomainModelResult<ICollection<ISeriesDetail>>> _GetSeriesDetailsTask;

        /// <summary>
        /// Guards the cached task, time and account so they are always replaced together.
        /// </summary>
        private readonly object _CacheLock = new object();

        protected override async Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails()
        {
            var accountTask = AccountProvider.GetActiveAccount(); // intentionally not awaiting, AccountProvider saves this via a task
            var timeTask = TimeService.GetCurrentTime();

            // Both lookups run concurrently, and the .Result reads below do not block because both
            // tasks have already completed.
            await Task.WhenAll(accountTask, timeTask).ConfigureAwait(false);
            var activeAccount = accountTask.Result;
            var currentTime = timeTask.Result;

            // Read once into a local so the checks and the final await use the same task even if
            // another thread replaces the field.
            var getSeriesDetailsTask = _GetSeriesDetailsTask;
            // Refetch when nothing is cached, the entry has expired, the task has not completed
            // successfully and IsTaskReusable reports false, the call finished with an
            // unsuccessful result, or the account differs by reference. Example with ten minutes
            // validity and a fetch cached at 10:00: a call at 10:09 reuses the task, and a call at
            // 10:11 starts a new one because 10:10 < 10:11. A call at exactly 10:10 still reuses
            // it.
            if (getSeriesDetailsTask == null
                || (_LastCachedOn + _CacheValidity) < currentTime
                || (!getSeriesDetailsTask.CompletedSuccessfully() && !getSeriesDetailsTask.IsTaskReusable())
                || (getSeriesDetailsTask.CompletedSuccessfully() && !getSeriesDetailsTask.Result.IsSuccessful)
                || activeAccount != _LastCachedForAccount
               )
            {
                // The conditions are re-tested under the lock so callers that raced past the first
                // check start only one new fetch.
                lock (_CacheLock)
                {
                    getSeriesDetailsTask = _GetSeriesDetailsTask;
                    if (getSeriesDetailsTask == null
                        || (_LastCachedOn + _CacheValidity) < currentTime
                        || (!getSeriesDetailsTask.CompletedSuccessfully() && !getSeriesDetailsTask.IsTaskReusable())
                        || (getSeriesDetailsTask.CompletedSuccessfully() && !getSeriesDetailsTask.Result.IsSuccessful)
                        || activeAccount != _LastCachedForAccount
                       )
                    {
                        _LastCachedForAccount = activeAccount;
                        _LastCachedOn = currentTime;
                        // The wrapped call is started but not awaited inside the lock; callers
                        // await it after leaving.
                        getSeriesDetailsTask = _GetSeriesDetailsTask = DecoratedObject.GetSeriesDetails();
                    }
                }
            }

            return await getSeriesDetailsTask.ConfigureAwait(false);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing)
        {
            // A null airing or a null program throws rather than returning an empty result.
            if (airing == null)
                throw new ArgumentNullException(nameof(airing));
            if (airing.Program == null)
                throw new ArgumentNullException(nameof(airing.Program));

            var programSeriesId = airing.Program.SeriesId;

            // Airings without a series id yield a successful result with a null detail, without
            // reading the cache.
            if (String.IsNullOrEmpty(programSeriesId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            var getSeriesDetailsResult = await GetSeriesDetails().ConfigureAwait(false);

            // The first detail whose ProgramSeriesId matches wins; no match gives a null detail in
            // a successful result.
            if (getSeriesDetailsResult.IsSuccessful)
                return new DomainModelResult<ISeriesDetail>(getSeriesDetailsResult.Result?.FirstOrDefault(f => f.ProgramSeriesId == programSeriesId));

            // A failed list fetch is carried over into the single-detail result through the
            // factory.
            return DomainModelResultFactory.Create(getSeriesDetailsResult, (ICollection<ISeriesDetail> seriesDetails) => getSeriesDetailsResult.Result?.FirstOrDefault(f => f.ProgramSeriesId == programSeriesId));
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId)
        {
            if (String.IsNullOrEmpty(airingId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            // The airing lookup's success flag is not checked here; only a null airing becomes an
            // empty result.
            var airingResult = await AiringService.GetAiring(airingId).ConfigureAwait(false);
            var airing = airingResult.Result;

            if (airing != null)
                return GetSeriesDetailForAiring(airing).Result;

            return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
        }

        protected override async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            // A null airing makes this lookup throw ArgumentNullException. A planned series
            // recording is inferred from a cached series detail existing for the airing's series.
            var getResult = await GetSeriesDetailForAiring(airing).ConfigureAwait(false);

            return DomainModelResultFactory.Create(getResult, (ISeriesDetail seriesAiring) => seriesAiring != null);
        }

        protected override async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId)
        {
            // An empty id or an unresolved airing reports false instead of throwing.
            if (String.IsNullOrEmpty(airingId))
                return new DomainModelResult<bool>(false);

            var airingResult = await AiringService.GetAiring(airingId).ConfigureAwait(false);
            var airing = airingResult.Result;

            if (airing != null)
                return IsSeriesRecordingPlannedForAiring(airing).Result;

            return new DomainModelResult<bool>(false);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep = null)
        {
            // Passes straight to the wrapped service and clears the cache only on success, so the
            // next list read includes the new series.
            var scheduleTask = DecoratedObject.ScheduleSeriesRecording(airing, episodesToKeep).ConfigureAwait(false);

            var scheduleResult = await scheduleTask;

            if (scheduleResult.IsSuccessful)
                InvalidateCache();

            return scheduleResult;
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null)
        {
            if (String.IsNullOrEmpty(airingId))
                return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);

            var airingResult = await AiringService.GetAiring(airingId).ConfigureAwait(false);
            // Unlike the lookup overloads, a failed airing lookup is carried into the returned
            // result.
            if (!airingResult.IsSuccessful)
                return DomainModelResultFactory.Create(airingResult, a => (ISeriesDetail)null);
            var airing = airingResult.Result;

            if (airing != null)
                return ScheduleSeriesRecording(airing, episodesToKeep).Result;

            return new DomainModelResult<ISeriesDetail>((ISeriesDetail)null);
        }

        protected override async Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            // Clears the cache only after a successful update, so the next list read reflects the
            // changed series.
            var scheduleTask = DecoratedObject.UpdateSeriesRecording(seriesDetail).ConfigureAwait(false);

            var scheduleResult = await scheduleTask;

            if (scheduleResult.IsSuccessful)
                InvalidateCache();

            return scheduleResult;
        }

        protected override async Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            // Clears the cache only after a successful unschedule, so the removed series drops out
            // of the next list read.
            var scheduleTask = DecoratedObject.UnscheduleSeriesRecording(seriesDetail).ConfigureAwait(false);

            var scheduleResult = await scheduleTask;

            if (scheduleResult.IsSuccessful)
                InvalidateCache();

            return scheduleResult;
        }

        /// <summary>
        /// Every message type clears the cache regardless of content and returns an
        /// already-completed task.
        /// </summary>
        protected virtual Task ReceiveMessage<TMessage>(TMessage context, CancellationToken? cancellationToken)
        {
            InvalidateCache();

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Resetting the task to null makes the next GetSeriesDetails call refetch, while callers
        /// already awaiting the old task still receive its result.
        /// </summary>
        private void InvalidateCache()
        {
            lock (_CacheLock)
            {
                _LastCachedOn = DateTime.MinValue;
                _GetSeriesDetailsTask = null;
            }
        }

        Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        void RecordingService_RecordingChanged(object sender, RecordingChangedEventArgs e)
        {
            // This was done to only update the cache in case of a series recording
            // as the series detail page uses the recording status of the series, that should not be needed for the other recordings

            if (e.Recording.IsPartOfSeriesOrGrouping == true)
                InvalidateCache();
        }
    }
}
