/*
 * Wraps another IChannelService and keeps its successful answers in memory, tagged with the
 * account that was active when each answer was stored and, for per-user calls, with the last user
 * seen. Every call first asks GetResponseFromCache, which looks up the active account and either
 * returns a cached entry of the requested result type or empties the whole list. On a miss the
 * call starts the account lookup and the wrapped call together and waits for both.
 * CheckAndSetCache stores the result only when its Error is null, and the caller gets the result
 * either way. _ResponseCache, _CacheAccount and _CacheUser are shared by all calls and changed
 * only under a lock on the list.
 */
using Bellelin.Core;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ChannelService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class CachedChannelService : IChannelService
    {
 
        /// <summary>
        /// The wrapped service; each cache miss is forwarded to it with the same argument.
        /// </summary>
        private readonly IChannelService _DecoratedObject;
        /// <summary>
        /// Supplies the active account, which is read both to validate the cache and to tag newly
        /// stored results.
        /// </summary>
        private readonly IReadOnlyAccountProvider _AccountProvider;

        /// <summary>
        /// These protected accessors let a subclass that overrides the virtual cache methods reach
        /// the wrapped service, the provider and the cache state; they read the fields without
        /// taking the lock.
        /// </summary>
        protected IChannelService DecoratedObject
        {
            get => _DecoratedObject;
        }
        protected IReadOnlyAccountProvider AccountProvider
        {
            get => _AccountProvider;
        }

        protected List<IResult> ResponseCache
        {
            get => _ResponseCache;
        }

        protected IAccount CacheAccount
        {
            get => _CacheAccount;
        }

        protected IUser CacheUser
        {
            get => _CacheUser;
        }

        /// <summary>
        /// Both arguments are required; a null one throws ArgumentNullException.
        /// </summary>
        public CachedChannelService(
            IChannelService decoratedObject,
            IReadOnlyAccountProvider accountProvider)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }
            this._DecoratedObject = decoratedObject;

            if (accountProvider == null)
            {
                throw new ArgumentNullException(nameof(accountProvider));
            }
            this._AccountProvider = accountProvider;

        }

        /// <summary>
        /// The explicit interface member only forwards to the protected virtual GetChannels, so a
        /// subclass can override the channel-list path; the other interface members here have no
        /// such virtual hook.
        /// </summary>
        Task<IGetChannelsResult> IChannelService.GetChannels()
            => GetChannels();

        /// <summary>
        /// The channel list is not per user, so null is passed as the user: the lookup then skips
        /// the user check, and storing the result leaves _CacheUser unchanged.
        /// </summary>
        protected virtual Task<IGetChannelsResult> GetChannels()
        {
            // The TaskCompletionSource is completed from inside the callbacks, so the caller holds
            // one task that covers both the cache-hit path and the fetch path.
            var tcs = new TaskCompletionSource<IGetChannelsResult>();

            var getCacheTask = GetResponseFromCache<IGetChannelsResult>(null);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                // A null result means a miss; GetResponseFromCache has already emptied the list if
                // the account or user no longer matched.
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    // The account lookup and the wrapped call run concurrently. The new entry is
                    // tagged with the account read here, not the one read during the cache check.
                    var getDecoratedResult = _DecoratedObject.GetChannels();

                    // WhenAll waits for both tasks, so both Result reads below come from finished
                    // tasks.
                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        // The returned task is not awaited; SetResponseCache finishes its work
                        // before it returns.
                        CheckAndSetCache(result, getAccount.Result, null);//save to cache if no error

                        // Error results still reach the caller but are not stored, so the next
                        // call goes to the wrapped service again.
                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Same hit-or-fetch flow as GetChannels, but here the user takes part in the check. If the
        /// user differs from the recorded one, including when none is recorded yet, the lookup
        /// empties every entry, the channel list included, and this result is then stored with this
        /// user recorded.
        /// </summary>
        Task<IGetUsersTVChannelDisplayNumbersResult> IChannelService.GetUsersTVChannelDisplayNumbering(IUser user)
        {
            var tcs = new TaskCompletionSource<IGetUsersTVChannelDisplayNumbersResult>();

            // Passing a null user skips the user comparison, so any cached entry of this type for
            // the current account is returned.
            var getCacheTask = GetResponseFromCache<IGetUsersTVChannelDisplayNumbersResult>(user);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    var getDecoratedResult = _DecoratedObject.GetUsersTVChannelDisplayNumbering(user);

                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        CheckAndSetCache(result, getAccount.Result, user);//save to cache if no error

                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Same flow as the display-numbering call, keyed on the channel-ids result type.
        /// </summary>
        Task<IGetUsersTVChannelIdsResult> IChannelService.GetUsersTVChannelIds(IUser user)
        {
            var tcs = new TaskCompletionSource<IGetUsersTVChannelIdsResult>();

            var getCacheTask = GetResponseFromCache<IGetUsersTVChannelIdsResult>(user);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    var getDecoratedResult = _DecoratedObject.GetUsersTVChannelIds(user);

                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        CheckAndSetCache(result, getAccount.Result, user);//save to cache if no error

                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Same flow, keyed on the CPD channel-ids result type.
        /// </summary>
        Task<IGetUsersCPDTVChannelIdsResult> IChannelService.GetUsersCPDTVChannelIds(IUser user)
        {
            var tcs = new TaskCompletionSource<IGetUsersCPDTVChannelIdsResult>();

            var getCacheTask = GetResponseFromCache<IGetUsersCPDTVChannelIdsResult>(user);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    var getDecoratedResult = _DecoratedObject.GetUsersCPDTVChannelIds(user);

                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        CheckAndSetCache(result, getAccount.Result, user);//save to cache if no error

                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Same flow, keyed on the CPD replay channel-ids result type.
        /// </summary>
        Task<IGetUsersCPDTVReplayChannelIdsResult> IChannelService.GetUsersCPDTVReplayChannelIds(IUser user)
        {
            var tcs = new TaskCompletionSource<IGetUsersCPDTVReplayChannelIdsResult>();

            var getCacheTask = GetResponseFromCache<IGetUsersCPDTVReplayChannelIdsResult>(user);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    var getDecoratedResult = _DecoratedObject.GetUsersCPDTVReplayChannelIds(user);

                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        CheckAndSetCache(getDecoratedResult.Result, getAccount.Result, user);//save to cache if no error

                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Same flow, keyed on the CPD replay-plus channel-ids result type.
        /// </summary>
        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> IChannelService.GetUsersCPDTVReplayPlusChannelIds(IUser user)
        {
            var tcs = new TaskCompletionSource<IGetUsersCPDTVReplayPlusChannelIdsResult>();

            var getCacheTask = GetResponseFromCache<IGetUsersCPDTVReplayPlusChannelIdsResult>(user);

            tcs.ContinueTask(getCacheTask,
            () =>
            {
                if (getCacheTask.Result != null)
                {
                    //cache is valid, return cached value
                    tcs.TrySetResult(getCacheTask.Result);
                    return;
                }
                else
                {
                    //cache is invalid, retrieve response from decorated IChannelService

                    var getAccount = AccountProvider.GetActiveAccount();
                    var getDecoratedResult = _DecoratedObject.GetUsersCPDTVReplayPlusChannelIds(user);

                    tcs.ContinueTask(Task.WhenAll(getAccount, getDecoratedResult),
                    () =>
                    {
                        var result = getDecoratedResult.Result;

                        CheckAndSetCache(result, getAccount.Result, user);//save to cache if no error

                        tcs.TrySetResult(result);//set result even if empty
                    });
                }
            });

            return tcs.Task;
        }

        #region Stuff for caching in memory

        /// <summary>
        /// Lookups take the first entry that is of the requested type, and SetResponseCache removes
        /// that first matching entry before adding the new one.
        /// </summary>
        private readonly List<IResult> _ResponseCache = new List<IResult>();
        /// <summary>
        /// The account the entries belong to. It stays null until the first store, and while it is
        /// null every lookup misses.
        /// </summary>
        private IAccount _CacheAccount;
        /// <summary>
        /// The last non-null user a per-user result was stored for. It is only ever replaced, never
        /// reset to null, even when the list is emptied.
        /// </summary>
        private IUser _CacheUser;

        /// <summary>
        /// Resolves to the cached entry of ResponseType, or to default (null for reference types)
        /// on any miss.
        /// </summary>
        protected virtual Task<ResponseType> GetResponseFromCache<ResponseType>(IUser user) where ResponseType : IServiceResult
        {
            var tcs = new TaskCompletionSource<ResponseType>();
            var getAccountTask = this._AccountProvider.GetActiveAccount();
            tcs.ContinueTask(getAccountTask,
            () =>
            {
                var account = getAccountTask.Result;

                ResponseType result = default(ResponseType);
                // The lock makes the validity check, the clearing and the lookup one step with
                // respect to SetResponseCache.
                lock (this._ResponseCache)
                {
                    // Example: entries were stored for account A and user U. A call for user V
                    // while A is still active meets the last condition, so the list is emptied and
                    // null is returned. A null user never meets that condition.
                    if (account == null
                        || this._CacheAccount == null
                        || account != this._CacheAccount
                        || user != null && user != this._CacheUser)
                    {
                        this._ResponseCache.Clear();
                    }
                    else
                    {
                        // The cast cannot fail because the predicate only matches entries of
                        // ResponseType; when nothing matches, FirstOrDefault gives null.
                        result = (ResponseType)this._ResponseCache.FirstOrDefault((r) => r is ResponseType);
                    }
                }
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }


        /// <summary>
        /// Called after each wrapped call. A result whose Error is non-null is not stored, and an
        /// already completed task is returned instead.
        /// </summary>
        protected virtual Task CheckAndSetCache<ResponseType>(
            ResponseType response,
            IAccount account,
            IUser user)
            where ResponseType : IServiceResult
        {
            if (response.Error == null)//valid result, store to cache
            {
                return SetResponseCache(response, account, user);
            }
            
            return Task.FromResult(false);
        }

        /// <summary>
        /// Stores the response as the entry for its type and records the account and, when one is
        /// given, the user. The work is done synchronously and an already completed task is
        /// returned.
        /// </summary>
        protected virtual Task SetResponseCache<ResponseType>(
            ResponseType response,
            IAccount account,
            IUser user)
            where ResponseType : IServiceResult
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            lock (this._ResponseCache)
            {

                // With no active account nothing is stored and the whole list is emptied, so the
                // next lookup also misses.
                if (account == null)
                {
                    this._ResponseCache.Clear();
                }
                else
                {
                    // The old entry of this type, if any, is removed before the new one is added;
                    // List.Remove finds nothing to remove when there was no match.
                    var result = (ResponseType)this._ResponseCache.FirstOrDefault((r) => r is ResponseType);
                    this._ResponseCache.Remove(result);
                    this._ResponseCache.Add(response);
                    // Tagging every store with the account lets the next lookup detect an account
                    // switch and empty the list.
                    this._CacheAccount = account;
                    // A null user, as in the channel-list call, leaves the recorded user as it
                    // was.
                    if (user != null)
                    {
                        this._CacheUser = user;
                    }
                }
   
            }

            tcs.TrySetResult(true);
            return tcs.Task;
        }

        #endregion
    }
}
