/*
 * Serves channel lookups from one shared fetch task taken from a wrapped channel service. It
 * fetches again when that task is missing, has failed, is twenty minutes old, or was started for a
 * different account id. Every read path first calls ValidateCache and copies the current task into
 * a local. It then builds its answer from that task's result: a filtered list, one channel by id,
 * the subscribed channels, or the last viewed channel. HTTP responses are carried over when the
 * result has them. Overloads without an account resolve the active account through
 * ExecuteWithAccount, an authentication message clears an idle cache, and writes of the last
 * viewed channel go straight to the wrapped service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Identification;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using ChannelIdentifier = Bellelin.TV.Model.ChannelIdentifier;
using ISubscription = Bellelin.Core.PublishSubscribePattern.ISubscription;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Decorates an IChannelService with a twenty-minute cache of one account's channel list, and
    /// drops it when a UserAuthenticationContext message arrives. The cached list is fetched with
    /// the decorated service's own level of detail (the overload without a ChannelContextFlag) and
    /// answers every ChannelContextFlag.
    /// </summary>
    public class CachingChannelService : IChannelService, IDecoratorPattern<IChannelService>, IReceiver<UserAuthenticationContext>
    {
        /// <summary>
        /// Lifetime of one fetch. CacheAge must stay strictly below it, so a list fetched at 10:00
        /// is reused at 10:19 and fetched again from 10:20 on.
        /// </summary>
        private readonly TimeSpan CACHE_VALIDITY = TimeSpan.FromMinutes(20);

        /// <summary>
        /// Set from the local clock when a fetch starts, not when it finishes, so the twenty
        /// minutes include the fetch's own running time.
        /// </summary>
        private DateTime _CacheRefreshedTimeStamp;
        /// <summary>
        /// Guards the writes of the task, account and timestamp in ValidateCache and the clearing
        /// in InvalidateCache. Reads outside the lock see whatever was last written.
        /// </summary>
        private readonly object _CacheLock = new object();
        /// <summary>
        /// The fetch task itself is cached, not its list, so callers arriving while it runs all
        /// await the same request instead of starting new ones. Null means nothing is cached.
        /// </summary>
        private Task<IDomainModelResult<ICollection<IChannel>>> _GetChannelsTask;
        private readonly IChannelService _DecoratedObject;
        private readonly Bellelin.Core.Providers.IValueProvider<string, string> _SettingsProvider;
        private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
        private readonly ISubscriptionManager _EventBus;
        private readonly ISubscriptionToken _AuthenticationChangedSubscriptionToken;

        protected virtual IReadOnlyAccountProvider AccountProvider { get; private set; }
        /// <summary>
        /// Filled asynchronously after construction by SubscribeToEventBus and walked by the
        /// finalizer to unsubscribe.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();
        public IChannelService DecoratedObject { get { return _DecoratedObject; } }
        /// <summary>
        /// Measured on DateTime.Now, the same clock that sets the timestamp, so both sides of the
        /// comparison use local time.
        /// </summary>
        protected virtual TimeSpan CacheAge { get { return DateTime.Now - _CacheRefreshedTimeStamp; } }
        /// <summary>
        /// The account the cached task was fetched for. ValidateCache compares only ids, so a
        /// different account object with the same id reuses the cache.
        /// </summary>
        protected virtual IAccount CacheForAccount { get; private set; }

        public CachingChannelService(IChannelService decoratedObject, IReadOnlyAccountProvider accountProvider, Bellelin.Core.Providers.IValueProvider<string, string> settingsProvider, IReadOnlyTimeService<Task<DateTime>> timeService, ISubscriptionManager eventBus)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // The subscription is started without waiting. A message sent right after construction
            // may therefore arrive before the subscription exists and be missed.
            SubscribeToEventBus();
        }

        /// <summary>
        /// Runs when the object is collected and removes every subscription this instance stored,
        /// so the event bus stops delivering to it.
        /// </summary>
        ~CachingChannelService()
        {
            UnsubscribeFromEventBus();
        }

        /// <summary>
        /// As async void, this cannot be awaited by the constructor, and an exception from
        /// Subscribe is not returned to it. The token is added only once the await completes.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            Subscriptions.Add(await _EventBus.Subscribe<UserAuthenticationContext>(this).ConfigureAwait(false));
        }

        private void UnsubscribeFromEventBus()
        {
            // Nothing to undo if the subscription never completed.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }

        protected virtual bool IsCacheValid
        {
            get
            {
                // The cache is invalid when nothing is cached, or when the fetch has finished but
                // failed or returned a result whose IsSuccessful is false. A fetch that is still
                // running counts as valid within its age, so it is shared rather than restarted. A
                // completed task with a null result passes, because the negated null stays null
                // and is not equal to true.
                if (_GetChannelsTask == null || (_GetChannelsTask.IsCompleted && (!_GetChannelsTask.IsSuccessful() || !_GetChannelsTask?.Result?.IsSuccessful == true)))
                {
                    return false;
                }
                // Example: refreshed at 10:00 with a successful result, this is true at 10:19:59
                // and false at 10:20:00.
                return CacheAge < CACHE_VALIDITY;
            }
        }

        /// <summary>
        /// None of the account-less overloads use the flag or the token. Each resolves the active
        /// account and joins the account-based path.
        /// </summary>
        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels(CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetChannels);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetChannels);
        }

        /// <summary>
        /// The flag and token are dropped; the same cached list serves every flag.
        /// </summary>
        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return GetChannels(account);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return GetChannels(account);
        }

        /// <summary>
        /// The flag and token are dropped here too; only the account and identifiers select the
        /// result.
        /// </summary>
        Task<IDomainModelResult<IEnumerable<IChannel>>> IChannelService.GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return GetChannels(account, channelIdentifiers);
        }

        /// <summary>
        /// The cached channels whose channel identifier is one of the given ones.
        /// </summary>
        protected virtual Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers)
        {
            if (channelIdentifiers == null)
            {
                throw new ArgumentNullException(nameof(channelIdentifiers));
            }

            // Materialised once, so the caller's sequence is enumerated only here and each cached
            // channel is checked against a stable list.
            var wantedChannelIdentifiers = channelIdentifiers.ToList();
            var tcs = new TaskCompletionSource<IDomainModelResult<IEnumerable<IChannel>>>();

            // Must run before the local copy, so the copy is the task this call has just confirmed
            // or started.
            ValidateCache(account);

            // Taken into a local so that an invalidation or refetch by another caller after this
            // point cannot change which task the continuation reads.
            var getChannelsTask = _GetChannelsTask;

            tcs.ContinueTask(getChannelsTask, delegate
            {
                if (!getChannelsTask.IsFaulted && getChannelsTask.Result?.IsSuccessful == true)
                {
                    // Keeps the cached order and drops unwanted channels. Example: cache A, B, C
                    // with wanted C, A gives A, C. A null cached list stays null rather than
                    // becoming empty.
                    var channels = getChannelsTask.Result.Result?.Where(c => wantedChannelIdentifiers.Contains(c.GetChannelIdentifier())).ToList();

                    // An HTTP-backed cached result passes its HTTP responses to the new result, so
                    // callers still see the exchanges behind it.
                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<IEnumerable<IChannel>>(channels, result.HttpResponses.ToArray())
                        : (IDomainModelResult<IEnumerable<IChannel>>)new DomainModelResult<IEnumerable<IChannel>>(channels));
                }
                else
                {
                    // The failure branch carries the fetch's error over in the same result shape.
                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<IEnumerable<IChannel>>(getChannelsTask.Result.Error, result.HttpResponses.ToArray())
                        : (IDomainModelResult<IEnumerable<IChannel>>)new DomainModelResult<IEnumerable<IChannel>>(getChannelsTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Returns the cached task object itself, so every caller of this overload shares one task
        /// until the cache is refreshed.
        /// </summary>
        protected virtual Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account)
        {
            ValidateCache(account);

            return _GetChannelsTask;
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels(CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetUserChannels);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetUserChannels);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return GetUserChannels(account);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return GetUserChannels(account);
        }

        /// <summary>
        /// Derives the subscribed subset of the cached list, wrapped in a result of the same kind
        /// as the fetch.
        /// </summary>
        protected virtual Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account)
        {
            var tcs = new TaskCompletionSource<IDomainModelResult<ICollection<IChannel>>>();

            ValidateCache(account);

            var getChannelsTask = _GetChannelsTask;

            tcs.ContinueTask(getChannelsTask, delegate
            {
                if (!getChannelsTask.IsFaulted && getChannelsTask.Result?.IsSuccessful == true)
                {
                    // A successful fetch with no list is answered with an empty list instead of
                    // null, unlike GetChannels and GetChannel.
                    if (getChannelsTask.Result.Result == null)
                    {
                        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                            ? new HttpDomainModelResult<ICollection<IChannel>>(new List<IChannel>(), result.HttpResponses.ToArray())
                            : (IDomainModelResult<ICollection<IChannel>>) new DomainModelResult<ICollection<IChannel>>(new List<IChannel>()));
                    }
                    else
                    {
                        // Only channels whose flag is exactly true are kept. The result is a new
                        // array, so the cached collection is not handed out by this path.
                        var userChannels = getChannelsTask.Result.Result.Where(c => c.IsUserTVSubscribedChannel == true).ToArray();

                        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>>
                            ? new HttpDomainModelResult<ICollection<IChannel>>(userChannels, ((HttpDomainModelResult<ICollection<IChannel>>)getChannelsTask.Result).HttpResponses.ToArray())
                            : (IDomainModelResult<ICollection<IChannel>>) new DomainModelResult<ICollection<IChannel>>(userChannels));
                    }
                }
                else
                {
                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<ICollection<IChannel>>(getChannelsTask.Result.Error, result.HttpResponses.ToArray())
                        : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>(getChannelsTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(string id, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(account => GetChannel(account, id));
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(account => GetChannel(account, id));
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
        {
            return GetChannel(account, id);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return GetChannel(account, id);
        }

        protected virtual Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id)
        {
            var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();

            ValidateCache(account);

            var getChannelsTask = _GetChannelsTask;

            tcs.ContinueTask(getChannelsTask, delegate
            {
                if (!getChannelsTask.IsFaulted && getChannelsTask.Result?.IsSuccessful == true)
                {
                    // Uses an exact string match on Id. An unknown id still gives a successful
                    // result whose value is null, not an error.
                    var channel = getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == id);

                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<IChannel>(channel, result.HttpResponses.ToArray())
                        : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(channel));
                }
                else
                {
                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error, result.HttpResponses.ToArray())
                        : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel(CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetLastViewedChannel);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(GetLastViewedChannel);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
        {
            return GetLastViewedChannel(account);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return GetLastViewedChannel(account);
        }

        protected virtual Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account)
        {
            ValidateCache(account);

            var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();
            var getChannelsTask = _GetChannelsTask;

            tcs.ContinueTask(getChannelsTask, delegate
            {
                if (!getChannelsTask.IsFaulted && getChannelsTask.Result?.IsSuccessful == true)
                {
                    if (getChannelsTask.Result.IsSuccessful)
                    {
                        string channelId;

                        // With no stored id, the first cached channel is returned; with a stored
                        // id that matches nothing, the value is null. The setting is read inside
                        // the continuation rather than when the call is made.
                        var result = (channelId = _SettingsProvider.GetValue("LastWatchedChannelId")) is null
                            ? getChannelsTask.Result.Result?.FirstOrDefault()
                            : getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == channelId);

                        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> r
                            ? new HttpDomainModelResult<IChannel>(result, r.HttpResponses.ToArray())
                            : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(result));
                    }
                    else
                    {
                        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                            ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error, result.HttpResponses.ToArray())
                            : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
                    }
                }
                else
                {
                    tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> result
                        ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error, result.HttpResponses.ToArray())
                        : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IChannel channelViewModel, CancellationToken? cancellationToken)
        {
            return this.ExecuteWithAccount(account => SetLastViewedChannel(account, channelViewModel));
        }

        Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IAccount account, IChannel channelViewModel, CancellationToken? cancellationToken)
        {
            return SetLastViewedChannel(account, channelViewModel);
        }

        /// <summary>
        /// Passed straight through. The cache is neither refreshed nor invalidated, and the setting
        /// read by GetLastViewedChannel is not written here.
        /// </summary>
        protected virtual Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channelViewModel)
        {
            return _DecoratedObject.SetLastViewedChannel(account, channelViewModel);
        }

        /// <summary>
        /// Chains two tasks, first the active account and then the given action for that account,
        /// and forwards the action's result into the one task the caller receives.
        /// </summary>
        private Task<TResult> ExecuteWithAccount<TResult>(Func<IAccount, Task<TResult>> executionAction)
        {
            var tcs = new TaskCompletionSource<TResult>();
            var accountTask = AccountProvider.GetActiveAccount();

            tcs.ContinueTask(accountTask, delegate
            {
                // The action runs only inside the account continuation, so ValidateCache sees the
                // resolved account.
                var doCallTask = executionAction.Invoke(accountTask.Result);

                tcs.ContinueTask(doCallTask, delegate
                {
                    tcs.TrySetResult(doCallTask.Result);
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Clears the cache only when nothing is cached or the fetch has finished. A message
        /// arriving mid-fetch leaves that fetch cached, and it is reused until it fails, ages out,
        /// or the account id changes.
        /// </summary>
        protected virtual Task ReceiveMessage(UserAuthenticationContext obj, CancellationToken? cancellationToken)
        {
            if (_GetChannelsTask?.IsCompleted ?? true)
            {
                InvalidateCache();
            }

            // Completes at once, because the handler does no asynchronous work.
            return Task.FromResult<object>(null);
        }

        private void InvalidateCache()
        {
                // Only the task is cleared. CacheForAccount and the timestamp stay, but a null
                // task alone makes IsCacheValid false.
                lock (_CacheLock)
                    _GetChannelsTask = null;
        }

        private void ValidateCache(IAccount account)
        {
            // Fast path without the lock when the cache is usable for this account's id. A null
            // account and a null cached account compare equal because both ids are null.
            if (IsCacheValid && account?.Id == CacheForAccount?.Id) return;

            lock (_CacheLock)
            {
                // Checked again under the lock, so two callers that both failed the first check
                // start only one fetch; the second finds the first one's task.
                if (IsCacheValid && account?.Id == CacheForAccount?.Id) return;

                // The task is stored before it completes. A failure shows up on a later call
                // through IsCacheValid, which then forces a new fetch.
                _GetChannelsTask = DecoratedObject.GetChannels(account);
                CacheForAccount = account;
                _CacheRefreshedTimeStamp = DateTime.Now;
            }
        }

        /// <summary>
        /// Explicit interface entry point that forwards to the protected virtual handler, so
        /// subclasses can change how messages are handled.
        /// </summary>
        Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
    }
}
