/*
 * Wraps another channel service and answers its calls from an in-memory list of earlier successful
 * responses, holding one entry per result type. Every call first asks GetResponseFromCache, which
 * looks up the active account and either returns the matching entry or clears the whole list. On a
 * miss, the active account and the wrapped service's result are requested at the same time. Once
 * both have arrived, CheckAndSetCache stores the result only if it has no Error, and
 * SetResponseCache tags the list with that account and user. The list, the cached account and the
 * cached user are shared state, guarded by a lock on the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ChannelService;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// Each store through SetResponseCache first removes the cached entry assignable to the same
    /// result type, so a newer response of a type replaces the older one instead of piling up
    /// beside it.
    /// </summary>
    public class CachedChannelService : IChannelService
    {
        // (Cache)Fields.
        private readonly List<IResult> _ResponseCache = new List<IResult>();

        // Private fields.
        private readonly IChannelService _DecoratedObject;
        /// <summary>
        /// Queried on every cache lookup and again on every miss, so one uncached call asks it for
        /// the active account twice.
        /// </summary>
        private readonly IReadOnlyAccountProvider _AccountProvider;
        /// <summary>
        /// Account the cached entries belong to; only SetResponseCache assigns it, and a lookup
        /// under any other active account empties the cache.
        /// </summary>
        private IAccount _CacheAccount;
        /// <summary>
        /// User whose per-user results are cached; it is only overwritten when a non-null user is
        /// stored, so GetChannels, which passes null, never resets it.
        /// </summary>
        private IUser _CacheUser;

        // Constructor(s).
        public CachedChannelService(IChannelService decoratedObject, IReadOnlyAccountProvider accountProvider)
        {
            // Each argument is checked just before its field is assigned, so a null decorated
            // service throws before the account provider is examined.
            if (decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }

            _DecoratedObject = decoratedObject;

            if (accountProvider == null)
            {
                throw new ArgumentNullException(nameof(accountProvider));
            }

            _AccountProvider = accountProvider;
        }

        // Properties.
        protected IChannelService DecoratedObject { get { return _DecoratedObject; } }
        protected IReadOnlyAccountProvider AccountProvider { get { return _AccountProvider; } }
        /// <summary>
        /// Returns the live list itself, so subclass code touching it should lock on it as the base
        /// methods do.
        /// </summary>
        protected List<IResult> ResponseCache { get { return _ResponseCache; } }
        protected IAccount CacheAccount { get { return _CacheAccount; } }
        protected IUser CacheUser { get { return _CacheUser; } }

        // Methods.
        Task<IGetChannelsResult> IChannelService.GetChannels()
        {
            // Routes the interface call to the protected virtual overload so that a subclass can
            // change how channels are fetched.
            return GetChannels();
        }

        protected virtual Task<IGetChannelsResult> GetChannels()
        {
            TaskCompletionSource<IGetChannelsResult> taskCompletionSource = new TaskCompletionSource<IGetChannelsResult>();

            // A null user makes the lookup compare only the account, so one cached channel list
            // serves every user of the same account.
            Task<IGetChannelsResult> getCacheTask = GetResponseFromCache<IGetChannelsResult>(null);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                // Null marks a miss, because GetResponseFromCache yields the default value of
                // these interface types both when nothing matches and when it has just cleared the
                // cache.
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                // The account is fetched again next to the wrapped call, and the two run
                // concurrently. The cache is tagged with this second account, not the one the
                // lookup compared.
                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetChannelsResult> getDecoratedResult = _DecoratedObject.GetChannels();

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetChannelsResult decoratedResult = getDecoratedResult.Result;

                    // A result carrying an Error still reaches the caller but is not cached, so
                    // the next call goes to the wrapped service again.
                    CheckAndSetCache(decoratedResult, getAccount.Result, null);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        Task<IGetUsersTVChannelDisplayNumbersResult> IChannelService.GetUsersTVChannelDisplayNumbering(IUser user)
        {
            TaskCompletionSource<IGetUsersTVChannelDisplayNumbersResult> taskCompletionSource = new TaskCompletionSource<IGetUsersTVChannelDisplayNumbersResult>();

            // Example: the cache holds channel ids for user A under the same account, and this is
            // called for user B. The lookup sees B differ from the cached user, clears everything
            // including the channel list, and misses. Storing B's result then sets the cached user
            // to B.
            Task<IGetUsersTVChannelDisplayNumbersResult> getCacheTask = GetResponseFromCache<IGetUsersTVChannelDisplayNumbersResult>(user);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetUsersTVChannelDisplayNumbersResult> getDecoratedResult = _DecoratedObject.GetUsersTVChannelDisplayNumbering(user);

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetUsersTVChannelDisplayNumbersResult decoratedResult = getDecoratedResult.Result;

                    CheckAndSetCache(decoratedResult, getAccount.Result, user);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        Task<IGetUsersTVChannelIdsResult> IChannelService.GetUsersTVChannelIds(IUser user)
        {
            TaskCompletionSource<IGetUsersTVChannelIdsResult> taskCompletionSource = new TaskCompletionSource<IGetUsersTVChannelIdsResult>();

            Task<IGetUsersTVChannelIdsResult> getCacheTask = GetResponseFromCache<IGetUsersTVChannelIdsResult>(user);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetUsersTVChannelIdsResult> getDecoratedResult = _DecoratedObject.GetUsersTVChannelIds(user);

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetUsersTVChannelIdsResult decoratedResult = getDecoratedResult.Result;

                    CheckAndSetCache(decoratedResult, getAccount.Result, user);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        Task<IGetUsersCPDTVChannelIdsResult> IChannelService.GetUsersCPDTVChannelIds(IUser user)
        {
            TaskCompletionSource<IGetUsersCPDTVChannelIdsResult> taskCompletionSource = new TaskCompletionSource<IGetUsersCPDTVChannelIdsResult>();

            Task<IGetUsersCPDTVChannelIdsResult> getCacheTask = GetResponseFromCache<IGetUsersCPDTVChannelIdsResult>(user);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetUsersCPDTVChannelIdsResult> getDecoratedResult = _DecoratedObject.GetUsersCPDTVChannelIds(user);

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetUsersCPDTVChannelIdsResult decoratedResult = getDecoratedResult.Result;

                    CheckAndSetCache(decoratedResult, getAccount.Result, user);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        Task<IGetUsersCPDTVReplayChannelIdsResult> IChannelService.GetUsersCPDTVReplayChannelIds(IUser user)
        {
            TaskCompletionSource<IGetUsersCPDTVReplayChannelIdsResult> taskCompletionSource = new TaskCompletionSource<IGetUsersCPDTVReplayChannelIdsResult>();

            Task<IGetUsersCPDTVReplayChannelIdsResult> getCacheTask = GetResponseFromCache<IGetUsersCPDTVReplayChannelIdsResult>(user);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetUsersCPDTVReplayChannelIdsResult> getDecoratedResult = _DecoratedObject.GetUsersCPDTVReplayChannelIds(user);

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetUsersCPDTVReplayChannelIdsResult decoratedResult = getDecoratedResult.Result;

                    CheckAndSetCache(getDecoratedResult.Result, getAccount.Result, user);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> IChannelService.GetUsersCPDTVReplayPlusChannelIds(IUser user)
        {
            TaskCompletionSource<IGetUsersCPDTVReplayPlusChannelIdsResult> taskCompletionSource = new TaskCompletionSource<IGetUsersCPDTVReplayPlusChannelIdsResult>();

            Task<IGetUsersCPDTVReplayPlusChannelIdsResult> getCacheTask = GetResponseFromCache<IGetUsersCPDTVReplayPlusChannelIdsResult>(user);

            taskCompletionSource.ContinueTask(getCacheTask, delegate
            {
                if (getCacheTask.Result != null)
                {
                    taskCompletionSource.TrySetResult(getCacheTask.Result);
                    return;
                }

                Task<Model.Account> getAccount = _AccountProvider.GetActiveAccount();
                Task<IGetUsersCPDTVReplayPlusChannelIdsResult> getDecoratedResult = _DecoratedObject.GetUsersCPDTVReplayPlusChannelIds(user);

                taskCompletionSource.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult), delegate
                {
                    IGetUsersCPDTVReplayPlusChannelIdsResult decoratedResult = getDecoratedResult.Result;

                    CheckAndSetCache(decoratedResult, getAccount.Result, user);

                    taskCompletionSource.TrySetResult(decoratedResult);
                });
            });

            return taskCompletionSource.Task;
        }

        // Utility methods.
        protected virtual Task<ResponseType> GetResponseFromCache<ResponseType>(IUser user) where ResponseType : IServiceResult
        {
            TaskCompletionSource<ResponseType> taskCompletionSource = new TaskCompletionSource<ResponseType>();

            // The active account is read before any cache state is inspected, so the comparison
            // below uses the provider's current answer and not a remembered one.
            Task<Model.Account> getAccountTask = _AccountProvider.GetActiveAccount();

            taskCompletionSource.ContinueTask(getAccountTask, delegate
            {
                Model.Account account = getAccountTask.Result;
                ResponseType cacheResult = default(ResponseType);

                lock (_ResponseCache)
                {
                    // Any mismatch wipes the whole list, not just the requested type. No active
                    // account, nothing cached yet, a different account, or a different non-null
                    // user all count. Only a matching account, with either a null user or the same
                    // user, can hit.
                    if ((account == null) || (_CacheAccount == null) || (account != _CacheAccount) ||
                        ((user != null) && (user != _CacheUser)))
                    {
                        _ResponseCache.Clear();
                    }
                    else
                    {
                        // Takes the first entry assignable to the requested type. It yields null
                        // when no response of that type has been stored since the last clear.
                        cacheResult = (ResponseType)_ResponseCache.FirstOrDefault(r => r is ResponseType);
                    }
                }

                taskCompletionSource.TrySetResult(cacheResult);
            });

            return taskCompletionSource.Task;
        }

        protected virtual Task CheckAndSetCache<ResponseType>(ResponseType response, IAccount account, IUser user) where ResponseType : IServiceResult
        {
            // This check decides whether anything is stored. Only a response without an Error
            // reaches SetResponseCache.
            if (response.Error == null)
            {
                return SetResponseCache<ResponseType>(response, account, user);
            }

            return Task.FromResult(false);
        }

        protected virtual Task SetResponseCache<ResponseType>(ResponseType response, IAccount account, IUser user) where ResponseType : IServiceResult
        {
            TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();

            lock (_ResponseCache)
            {
                // Storing under no account empties the cache rather than keeping entries that no
                // later lookup could match.
                if (account == null)
                {
                    _ResponseCache.Clear();
                }
                else
                {
                    // Remove existing response and add new response.
                    ResponseType cacheResult = (ResponseType)_ResponseCache.FirstOrDefault(r => r is ResponseType);
                    // When no entry of this type is cached, cacheResult is null and Remove finds
                    // nothing to drop, so the add below simply appends.
                    _ResponseCache.Remove(cacheResult);

                    _ResponseCache.Add(response);
                    // The cache is retagged on every store. Entries kept from an earlier account
                    // are then treated as belonging to this one.
                    _CacheAccount = account;

                    // A null user keeps the previous cached user. This way a GetChannels store
                    // does not disturb the per-user results cached alongside it.
                    if (user != null)
                    {
                        _CacheUser = user;
                    }
                }
            }

            return taskCompletionSource.Task;
        }
    }
}
