/*
 * Wraps another series detail service and keeps the last task returned by its GetSeriesDetails
 * call, so callers within the validity window share one fetch instead of each going to the wrapped
 * service. The shared task is replaced when the window has passed, the active account differs from
 * the one it was loaded for, the task is not reusable, or it finished with an unsuccessful result.
 * Single-airing lookups filter that shared collection by the program's series id. Scheduling,
 * updating and unscheduling go straight to the wrapped service and, on success, reset the cache
 * time, as do authentication and series change messages from the event bus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Represents a caching series detail service that caches series details on the local device.
    /// </summary>
    public class CachingSeriesDetailService : ISeriesDetailService, IDecoratorPattern<ISeriesDetailService>, IReceiver<UserAuthenticationContext>, IReceiver<SeriesDetailChangedContext>
    {
        #region constructing and disposing

        /// <summary>
        /// Initializes a new instance of the <see cref="CachingSeriesDetailService"/> class.
        /// </summary>
        /// <param name="decoratingObject">An <see cref="ISeriesDetailService"/>.</param>
        /// <param name="airingService">An <see cref="IAiringService"/>.</param>
        /// <param name="accountProvider">An <see cref="IReadOnlyAccountProvider"/>.</param>
        /// <param name="eventBus">An <see cref="ISubscriptionManager"/>.</param>
        /// <param name="timeService">
        /// An <see cref="IReadOnlyTimeService{T}"/> which supplies time of <see cref="DateTime"/> type in a form of <see cref="Task"/>.
        /// </param>
        public CachingSeriesDetailService(ISeriesDetailService decoratingObject, IAiringService airingService, IReadOnlyAccountProvider accountProvider, ISubscriptionManager eventBus, IReadOnlyTimeService<Task<DateTime>> timeService)
        : this(decoratingObject, airingService, accountProvider, eventBus, timeService, TimeSpan.FromMinutes(10.0))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CachingSeriesDetailService"/> class.
        /// </summary>
        /// <param name="decoratingObject">An <see cref="ISeriesDetailService"/>.</param>
        /// <param name="airingService">An <see cref="IAiringService"/>.</param>
        /// <param name="accountProvider">An <see cref="IReadOnlyAccountProvider"/>.</param>
        /// <param name="eventBus">An <see cref="ISubscriptionManager"/>.</param>
        /// <param name="timeService">
        /// An <see cref="IReadOnlyTimeService{T}"/> which supplies time of <see cref="DateTime"/> type in a form of <see cref="Task"/>.
        /// </param>
        /// <param name="cacheValidity">A <see cref="TimeSpan"/>, specifying the validity of the current cache.</param>
        protected CachingSeriesDetailService(
            ISeriesDetailService decoratingObject,
            IAiringService airingService,
            IReadOnlyAccountProvider accountProvider,
            ISubscriptionManager eventBus,
            IReadOnlyTimeService<Task<DateTime>> timeService,
            TimeSpan cacheValidity)
        {
            // Every dependency except the validity span is required; a null throws before any
            // event bus subscription is started.
            _DecoratedObject = decoratingObject ?? throw new ArgumentNullException(nameof(decoratingObject));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            // The public constructor passes ten minutes; with a zero span the cache expires as
            // soon as the supplied time moves past the load time.
            _CacheValidity = cacheValidity;

            // The constructor returns before the subscriptions finish; their tokens reach
            // Subscriptions only once both Subscribe calls complete.
            SubscribeToEventBus();
        }
        
        /// <summary>
        /// Destructor.
        /// </summary>
        ~CachingSeriesDetailService()
        {
            // Runs on the finalizer thread when the instance is collected, handing each stored
            // subscription back to the event bus.
            UnsubscribeFromEventBus();
        }

        #endregion
        #region subscribing and unsubscribing
        
        /// <summary>
        /// Both Subscribe calls start together and are awaited as one; WhenAll returns the
        /// subscriptions in the order passed, series changes first.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            // Subscribe to get notifications when series have changed
            var subscriptions = await Task.WhenAll(
                    _EventBus.Subscribe<SeriesDetailChangedContext>(this),
                    _EventBus.Subscribe<UserAuthenticationContext>(this))
                .ConfigureAwait(false);
    
            // Store subscription to enable cleanup later on
            Subscriptions.AddRange(subscriptions);
        }
        
        private void UnsubscribeFromEventBus()
        {
            // The null-conditional turns a null collection into a null count, which compares false
            // and skips the loop.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }

        #endregion  
        #region fields
        
        /// <summary>
        /// How long a loaded task stays reusable after _LastCachedOn.
        /// </summary>
        private readonly TimeSpan _CacheValidity;
        /// <summary>
        /// The account the current task was loaded for; != on the interface type compares
        /// references, so a different account instance forces a reload.
        /// </summary>
        private IAccount _LastCachedForAccount;
        /// <summary>
        /// MinValue makes the first read count as expired; InvalidateCache sets it back to the same
        /// value for the same effect.
        /// </summary>
        private DateTime _LastCachedOn = DateTime.MinValue;

        /// <summary>
        /// The shared pending or finished load; null until the first read, whose load the MinValue
        /// cache time forces on its own.
        /// </summary>
        private Task<IDomainModelResult<ICollection<ISeriesDetail>>> _GetSeriesDetailsTask;

        private readonly ISeriesDetailService _DecoratedObject;
        private readonly IAiringService _AiringService;

        private readonly ISubscriptionManager _EventBus;
        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
        private readonly IReadOnlyAccountProvider _AccountProvider;
    
        /// <summary>
        /// Serialises the decision to reload so two concurrent readers do not both call the wrapped
        /// service.
        /// </summary>
        private readonly object _CacheLock = new object();

        private readonly ISubscriptionToken _AuthenticationChangedSubscriptionToken;
        private readonly ISubscriptionToken _SeriesDetailChangedSubscriptionToken;

        #endregion
        #region properties

        /// <summary>
        /// The wrapped service is exposed only through the decorator interface.
        /// </summary>
        ISeriesDetailService IDecoratorPattern<ISeriesDetailService>.DecoratedObject => _DecoratedObject;

        /// <summary>
        /// Gets a collection of <see cref="ISubscription"/>.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        #endregion
        #region methods

        /// <inheritdoc/>
        public async Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails()
        {
            // Account and time are fetched concurrently; both must be known before any validity
            // test.
            var loadCurrentAccountTask = _AccountProvider.GetActiveAccount();
            var timeTask = _TimeService.GetCurrentTime();
            await Task.WhenAll(loadCurrentAccountTask, timeTask).ConfigureAwait(false);
            // Reading .Result does not block here because WhenAll has already completed both
            // tasks.
            var currentAccount = loadCurrentAccountTask.Result;
            var currentTime = timeTask.Result;

            // This is a check-then-lock-then-recheck pattern. The outer test skips the lock when
            // the task can be reused and is still valid. The inner expression repeats the tests
            // for expiry, an account switch and a failed result under the lock.
            if (!_GetSeriesDetailsTask.IsTaskReusable() || _LastCachedOn + _CacheValidity < currentTime || currentAccount != _LastCachedForAccount || (_GetSeriesDetailsTask.IsCompleted && !_GetSeriesDetailsTask.Result.IsSuccessful))
            {
                lock(_CacheLock)
                {
                    var cacheExpired = _LastCachedOn + _CacheValidity < currentTime;
                    var accountSwitched = (currentAccount != _LastCachedForAccount);
                    // If another caller reloaded between the outer test and taking the lock, its
                    // fresh time and account make this false and its task is shared.
                    var needsReload = !_GetSeriesDetailsTask.IsTaskReusable() || cacheExpired || accountSwitched || (_GetSeriesDetailsTask.IsCompleted && !_GetSeriesDetailsTask.Result.IsSuccessful);
                    
                    if (needsReload)
                    {
                        // Account and time are stamped before the load finishes, so concurrent
                        // readers reuse the pending task instead of starting another.
                        _LastCachedForAccount = currentAccount;
                        _LastCachedOn = currentTime;
                        // Only the call is made under the lock; the task is awaited outside it,
                        // since a lock block cannot contain an await.
                        _GetSeriesDetailsTask = _DecoratedObject.GetSeriesDetails();
                    }
                }
            }

            // A failed result still reaches this caller, and the failure test makes the next read
            // reload.
            return await _GetSeriesDetailsTask.ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing)
        {
            // A missing airing or program is a caller error and throws; a missing series id is
            // not, and yields a null detail.
            if (airing == null) { throw new ArgumentNullException(nameof(airing)); }
            if (airing.Program == null) { throw new ArgumentNullException(nameof(airing.Program)); }
            var programSeriesId = airing.Program.SeriesId;
            if (String.IsNullOrEmpty(programSeriesId)) { return new DomainModelResult<ISeriesDetail>(null); }

            // Goes through the cache, so single lookups share the collection load.
            var getSeriesDetailsResult = await GetSeriesDetails().ConfigureAwait(false);

            // The factory carries the success state of the collection result over; the selector
            // reads getSeriesDetailsResult.Result directly rather than its own argument.
            var result = DomainModelResultFactory.Create(getSeriesDetailsResult, (ICollection<ISeriesDetail> seriesDetails) =>
            {
                var seriesDetailsCollection = getSeriesDetailsResult.Result;
                if (seriesDetailsCollection == null) { return null; }

                // The first detail with an equal ProgramSeriesId wins; id "S1" against details
                // "S2" and "S3" gives null.
                var correspondingSeriesDetail = seriesDetailsCollection.FirstOrDefault(f => f.ProgramSeriesId == programSeriesId);
                return correspondingSeriesDetail;
            });

            return result;
        }

        /// <inheritdoc/>
        public async Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId)
        {
            // An empty id yields a null detail without calling the airing service.
            if (String.IsNullOrEmpty(airingId)) { return new DomainModelResult<ISeriesDetail>(null); }
            // Only whether the airing result carries an airing decides what follows; its success
            // flag is not read here.
            var airing = (await _AiringService.GetAiring(airingId).ConfigureAwait(false)).Result;
            // The overload's task is waited on with .Result; an airing that is not found yields a
            // null detail.
            IDomainModelResult<ISeriesDetail> returnValue = airing != null ? GetSeriesDetailForAiring(airing).Result : new DomainModelResult<ISeriesDetail>(null);
            return returnValue;
        }

        /// <inheritdoc/>
        public async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            // Planned means a matching detail exists in the cached collection: null maps to false,
            // any detail to true, and the success state carries over.
            return DomainModelResultFactory.Create(
                await GetSeriesDetailForAiring(airing).ConfigureAwait(false),
                (seriesAiring) => { return seriesAiring != null; }
            );
        }

        /// <inheritdoc/>
        public async Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId)
        {
            // Empty ids and unknown airings answer false rather than a failed result.
            if (String.IsNullOrEmpty(airingId)) { return new DomainModelResult<bool>(false); }
            var airing = (await _AiringService.GetAiring(airingId).ConfigureAwait(false)).Result;
            IDomainModelResult<bool> returnValue = airing != null ? IsSeriesRecordingPlannedForAiring(airing).Result : new DomainModelResult<bool>(false);
            return returnValue;
        }
    
        /// <inheritdoc/>
        public async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep = null)
        {
            // Writes go straight to the wrapped service; the cache is reset only afterwards and
            // only on success.
            var returnValue = await _DecoratedObject.ScheduleSeriesRecording(airing, episodesToKeep).ConfigureAwait(false);
    
            if (returnValue.IsSuccessful)
            {
                // Resetting the time makes the next GetSeriesDetails reload, so the new series
                // appears there.
                InvalidateCache();
            }
    
            return returnValue;
        }
    
        /// <inheritdoc/>
        public async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null)
        {
            if (String.IsNullOrEmpty(airingId)) { return new DomainModelResult<ISeriesDetail>(null); }
            var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
            // A failed airing lookup is passed on as a failed result with a null detail, keeping
            // its error state.
            if (!airingResult.IsSuccessful) { return DomainModelResultFactory.Create(airingResult, a => (ISeriesDetail)null); }
            var airing = airingResult.Result;
            // A successful lookup with no airing gives a null detail without calling the wrapped
            // service.
            IDomainModelResult<ISeriesDetail> returnValue = airing != null ? ScheduleSeriesRecording(airing, episodesToKeep).Result : new DomainModelResult<ISeriesDetail>(null);
            return returnValue;
        }

        /// <inheritdoc/>
        public async Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            var returnValue = await _DecoratedObject.UpdateSeriesRecording(seriesDetail).ConfigureAwait(false);
    
            if (returnValue.IsSuccessful)
            {
                // Same reset as scheduling: a successful change makes the cached collection stale.
                InvalidateCache();
            }
    
            return returnValue;
        }
    
        /// <inheritdoc/>
        public async Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            var returnValue = await _DecoratedObject.UnscheduleSeriesRecording(seriesDetail).ConfigureAwait(false);
    
            if (returnValue.IsSuccessful)
            {
                InvalidateCache();
            }
    
            return returnValue;
        }
    
        /// <summary>
        /// This method is called whenever the service receives a message and invalidates the cache.
        /// </summary>
        /// <typeparam name="TMessage">The type of the message.</typeparam>
        /// <param name="context">The received message.</param>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken"/>.</param>
        protected virtual Task ReceiveMessage<TMessage>(TMessage context, CancellationToken? cancellationToken)
        {
            // Every message type is handled alike; the payload is ignored and only the cache time
            // is reset.
            InvalidateCache();
            // Completes synchronously, since there is nothing to await.
            return Task.FromResult<object>(null);
        }
        
        private void InvalidateCache()
        {
            // Only the time is reset; callers already awaiting the old task still get it, while
            // the next read sees the cache as expired and replaces it.
            _LastCachedOn = DateTime.MinValue;
        }
        
        /// <summary>
        /// Both explicit receivers route into the one generic, overridable handler.
        /// </summary>
        Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
        
        Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        #endregion
    }
}
