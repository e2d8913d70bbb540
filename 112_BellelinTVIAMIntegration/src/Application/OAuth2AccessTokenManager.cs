/*
 * Keeps one OAuth2 token: hands out the stored one, replaces one a caller reports as invalid by
 * refreshing it or running the full authorization flow, and clears it on log off. Every read or
 * write of the store happens while holding a single-slot semaphore, so these operations never
 * overlap. Each public call links the caller's token to its own CancellationTokenSource and lists
 * that source under a lock while it runs. LogOff cancels every listed source before it takes the
 * semaphore and stores null.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Core.Caching.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration.Application
{
    public class OAuth2AccessTokenManager
    {
        private readonly DoAuthorizationDelegate _DoAuthorizationDelegate;

        private readonly RefreshAccessTokenDelegate _RefreshAccessTokenDelegate;

        /// <summary>
        /// Built in the constructor from the provider's GetValue and the storage's SetValue, so
        /// reads go to the provider and writes go to the storage.
        /// </summary>
        private readonly WriteThroughValueCache<OAuth2AuthorizationSuccessResponse> _TokenStore;

        /// <summary>
        /// Created with count 1 and maximum 1, so it acts as an async mutex around _TokenStore.
        /// Every wait is paired with a Release in a finally block.
        /// </summary>
        private readonly SemaphoreSlim _TokenStoreAccess;

        protected DoAuthorizationDelegate DoAuthorizationFlowDelegate => _DoAuthorizationDelegate;

        /// <summary>
        /// The first attempt receives null; each retry receives the error response from the
        /// previous attempt.
        /// </summary>
        public delegate Task<OAuth2AuthorizationResponse> DoAuthorizationDelegate(OAuth2AuthorizationErrorResponse previousErrorResponse, CancellationToken? cancellationToken);

        /// <summary>
        /// Receives the stored token. Any response that is not a success response counts as a
        /// failed refresh.
        /// </summary>
        public delegate Task<OAuth2AuthorizationResponse> RefreshAccessTokenDelegate(OAuth2AuthorizationSuccessResponse accessTokenToRefresh, CancellationToken? cancellationToken);

        /// <summary>
        /// Sources of in-flight GetValidAccessToken calls. LogOff cancels them; each call removes
        /// its own source when it ends.
        /// </summary>
        private readonly LockableResource<List<CancellationTokenSource>> _GetValidTokenCancellationTokenSources = new LockableResource<List<CancellationTokenSource>>(new List<CancellationTokenSource>(), false);

        private readonly LockableResource<List<CancellationTokenSource>> _GetCurrentTokenCancellationTokenSources = new LockableResource<List<CancellationTokenSource>>(new List<CancellationTokenSource>(), false);

        private readonly LockableResource<List<CancellationTokenSource>> _DoAuthorizationCancellationTokenSources = new LockableResource<List<CancellationTokenSource>>(new List<CancellationTokenSource>(), false);

        /// <summary>
        /// The provider and storage are not kept as fields. They are only captured by the lambdas
        /// given to the cache.
        /// </summary>
        public OAuth2AccessTokenManager(IValueProvider<OAuth2AuthorizationSuccessResponse> authorizationResponseProvider, IValueStorage<OAuth2AuthorizationSuccessResponse> authorizationResponseStorage, DoAuthorizationDelegate doAuthorizationDelegate, RefreshAccessTokenDelegate refreshAccessTokenDelegate)
        {
            if (authorizationResponseProvider == null)
            {
                throw new ArgumentNullException("authorizationResponseProvider");
            }
            if (authorizationResponseStorage == null)
            {
                throw new ArgumentNullException("authorizationResponseStorage");
            }
            _DoAuthorizationDelegate = doAuthorizationDelegate ?? throw new ArgumentNullException("doAuthorizationDelegate");
            _RefreshAccessTokenDelegate = refreshAccessTokenDelegate ?? throw new ArgumentNullException("refreshAccessTokenDelegate");
            _TokenStoreAccess = new SemaphoreSlim(1, 1);
            _TokenStore = new WriteThroughValueCache<OAuth2AuthorizationSuccessResponse>((CancellationToken? cToken) => authorizationResponseProvider.GetValue(cToken), (OAuth2AuthorizationSuccessResponse val, CancellationToken? cToken) => authorizationResponseStorage.SetValue(val, cToken));
        }

        /// <summary>
        /// The `as` cast turns an error response into null. GetValidAccessToken treats that null as
        /// a failed refresh and falls back to full authorization.
        /// </summary>
        private async Task<OAuth2AuthorizationSuccessResponse> GetRefreshAccessToken(OAuth2AuthorizationSuccessResponse invalidAccessTokenUsed, CancellationToken? cancellationToken)
        {
            return await _RefreshAccessTokenDelegate(invalidAccessTokenUsed, cancellationToken).ConfigureAwait(false) as OAuth2AuthorizationSuccessResponse;
        }

        /// <summary>
        /// Calls the delegate until it returns something other than an error response. For error,
        /// error, success there are three calls, and the second and third each receive the error
        /// just returned. A null or unknown response also ends the loop, and the method then
        /// returns null.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationSuccessResponse> DoAuthorizationFlow(CancellationToken? cancellationToken)
        {
            using (var currentAccessTokenCancellationTokenSource = new CancellationTokenSource())
            using (var cTokenReg = cancellationToken?.Register(currentAccessTokenCancellationTokenSource.Cancel))
            {
                // The parameter is replaced by the local source's token, so both the caller's
                // cancellation (through the registration) and LogOff reach the delegate.
                cancellationToken = currentAccessTokenCancellationTokenSource.Token;
                // Added before the try so the finally can always remove it before the using block
                // disposes the source.
                await _DoAuthorizationCancellationTokenSources.ExecuteLocked((a) => a.Add(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                try
                {
                    OAuth2AuthorizationResponse token = await _DoAuthorizationDelegate(null, cancellationToken).ConfigureAwait(false);
                    while (token is OAuth2AuthorizationErrorResponse previousErrorResponse)
                    {
                        token = await _DoAuthorizationDelegate(previousErrorResponse, cancellationToken).ConfigureAwait(false);
                    }
                    return (token as OAuth2AuthorizationSuccessResponse);
                }
                finally
                {
                    await _DoAuthorizationCancellationTokenSources.ExecuteLocked((a) => a.Remove(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Returns whatever the store yields, without checking it or authorizing, so the result may
        /// be null.
        /// </summary>
        public async Task<OAuth2AuthorizationSuccessResponse> GetCurrentAccessToken(CancellationToken? cancellationToken = default)
        {
            using (var currentAccessTokenCancellationTokenSource = new CancellationTokenSource())
            using (var cTokenReg = cancellationToken?.Register(currentAccessTokenCancellationTokenSource.Cancel))
            {
                cancellationToken = currentAccessTokenCancellationTokenSource.Token;
                await _GetCurrentTokenCancellationTokenSources.ExecuteLocked((a) => a.Add(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                try
                {
                    // Cancellation during this wait throws before the semaphore is taken. The
                    // inner try starts after the wait, so Release runs only once the semaphore is
                    // held.
                    await _TokenStoreAccess.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
                    OAuth2AuthorizationSuccessResponse token;
                    try
                    {
                        token = await _TokenStore.GetValue(cancellationToken).ConfigureAwait(false);
                    }
                    finally
                    {
                        _TokenStoreAccess.Release();
                    }
                    return token;
                }
                finally
                {
                    await _GetCurrentTokenCancellationTokenSources.ExecuteLocked((a) => a.Remove(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Chooses the token to hand out. An empty store runs the full flow. A null
        /// usedInvalidAccessToken returns the stored token. A stored AccessToken that differs means
        /// another call already replaced the token, so it is returned as is. Otherwise the token is
        /// refreshed if a refresh token exists, else the full flow runs.
        /// </summary>
        public async Task<OAuth2AuthorizationSuccessResponse> GetValidAccessToken(OAuth2AuthorizationSuccessResponse usedInvalidAccessToken, CancellationToken? cancellationToken = default)
        {
            using (var currentAccessTokenCancellationTokenSource = new CancellationTokenSource())
            using (var cTokenReg = cancellationToken?.Register(currentAccessTokenCancellationTokenSource.Cancel))
            {
                cancellationToken = currentAccessTokenCancellationTokenSource.Token;
                await _GetValidTokenCancellationTokenSources.ExecuteLocked((a) => a.Add(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                try
                {
                    await _TokenStoreAccess.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
                    OAuth2AuthorizationSuccessResponse resultingToken;
                    try
                    {
                        OAuth2AuthorizationSuccessResponse token = await _TokenStore.GetValue(cancellationToken).ConfigureAwait(false);
                        if (token == null)
                        {
                            resultingToken = await DoAuthorizationFlow(cancellationToken).ConfigureAwait(false);
                        }
                        else if (usedInvalidAccessToken == null)
                        {
                            resultingToken = token;
                        }
                        else if (usedInvalidAccessToken.AccessToken != token.AccessToken)
                        {
                            resultingToken = token;
                        }
                        else if (token.RefreshToken == null)
                        {
                            resultingToken = await DoAuthorizationFlow(cancellationToken).ConfigureAwait(false);
                        }
                        else
                        {
                            resultingToken = await GetRefreshAccessToken(token, cancellationToken).ConfigureAwait(false);
                            // A refresh that yields no success response falls back to full
                            // authorization within the same semaphore hold.
                            if (resultingToken == null)
                            {
                                resultingToken = await DoAuthorizationFlow(cancellationToken).ConfigureAwait(false);
                            }
                        }
                        // Only a new, non-null token is written. The object casts force reference
                        // comparison, so handing back the stored token skips the write. A null
                        // result is returned, but the old token stays stored.
                        if ((object)resultingToken != null && (object)resultingToken != (object)token)
                        {
                            await _TokenStore.SetValue(resultingToken, cancellationToken).ConfigureAwait(false);
                        }
                        token = null;
                    }
                    finally
                    {
                        _TokenStoreAccess.Release();
                    }
                    return resultingToken;
                }
                finally
                {
                    // Runs however the call ends, so the source leaves the list before it is
                    // disposed.
                    await _GetValidTokenCancellationTokenSources.ExecuteLocked((a) => a.Remove(currentAccessTokenCancellationTokenSource)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Cancels in-flight calls first, so a call holding the semaphore while waiting on a
        /// delegate is aborted and releases it. Only after that does LogOff wait for the semaphore.
        /// LogOff's own token is not linked or listed, so another LogOff cannot cancel it.
        /// </summary>
        public virtual async Task LogOff(CancellationToken? cancellationToken = default)
        {
            Task[] array = new Task[3];
            array[0] = _GetValidTokenCancellationTokenSources.ExecuteLocked(delegate (List<CancellationTokenSource> a)
            {
                a.ForEach(delegate (CancellationTokenSource source)
                {
                    source.Cancel();
                });
            });
            array[1] = _GetCurrentTokenCancellationTokenSources.ExecuteLocked(delegate (List<CancellationTokenSource> a)
            {
                a.ForEach(delegate (CancellationTokenSource source)
                {
                    source.Cancel();
                });
            });
            array[2] = _DoAuthorizationCancellationTokenSources.ExecuteLocked(delegate (List<CancellationTokenSource> a)
            {
                a.ForEach(delegate (CancellationTokenSource source)
                {
                    source.Cancel();
                });
            });
            // Continues only after all three lists have been walked under their locks.
            await Task.WhenAll(array).ConfigureAwait(false);
            await _TokenStoreAccess.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                // Writes null through the store. If a later read yields null, GetValidAccessToken
                // starts the full authorization flow.
                await _TokenStore.SetValue(null, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                _TokenStoreAccess.Release();
            }
        }
    }
}
