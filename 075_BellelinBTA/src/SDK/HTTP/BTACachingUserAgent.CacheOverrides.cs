/*
 * Adds a file-backed cache store and a caching request path to the decorating user agent.
 * PutInCache gives each item a new GUID file name under the storage directory and stores the
 * awaited response through an operation synchronizer keyed by that full path. Only when that store
 * reports success is the item put in the locked index and the file mapping saved. ExecuteRequest
 * serves a cached response while it is servable and unexpired. Otherwise it asks the wrapped
 * agent, falls back to the cached response on an error unless the error-age check says expired,
 * and caches good cacheable responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.OperationSynchronization.TaskBased;


namespace Bellelin.BTA.SDK.HTTP
{
	internal partial class BTACachingUserAgent: DecoratingUserAgent {
		internal partial class PersistentCacheStorage: BaseCacheStorage {
			public override async Task PutInCache(string key, CacheItem cacheItem, CancellationToken? cancellationToken) {
				await EnsureStorageIsInitiated().ConfigureAwait(false);
				var id = Guid.NewGuid();
				var fileName = id.ToString();
				var storageDir = await GetStorageDirectory(cancellationToken).ConfigureAwait(false);
				var fullPath = Path.Combine(storageDir, fileName);
				// One-slot semaphore, so at most one holder of this item's lock at a time.
				var semaphore = new SemaphoreSlim(1, 1);
				var persistentCacheItem = new PersistableCacheItem(cacheItem, fileName, delegate {
					return cacheItem.HttpResponseTask;
				}, semaphore);
				// The response must be complete before it is stored, because the synchronizer gets
				// the finished response, not the task.
				var response = await cacheItem.HttpResponseTask.ConfigureAwait(false);
				// A false result skips the index update, so a failed store leaves the index as it
				// was.
				if (await OperationSynchronizer<Tuple<PersistableCacheItem, HttpResponse>, bool>.PerformOperation(_StoreHttpResponseSynchronizationContext, fullPath, _IsHttpResponseStoredValueProvider, Tuple.Create(persistentCacheItem, response), cancellationToken).ConfigureAwait(false)) {
					await _LockableCacheIndex.ExecuteLocked(delegate(IDictionary<string, PersistableCacheItem> dictionary, CancellationToken? token) {
						// The indexer replaces any earlier entry for the same key.
						dictionary[key] = persistentCacheItem;
						return Task.FromResult(true);
					}, _TryWriteTimeout, cancellationToken).ConfigureAwait(false);
					// Saved after the index update so the stored mapping includes the new key.
					await StoreFileCacheMapping(cancellationToken).ConfigureAwait(false);
				}
			}

			public override async Task<CacheItem> TryGetFromCache(string key, CancellationToken? cancellationToken) {
				await EnsureStorageIsInitiated().ConfigureAwait(false);
				CacheItem returnValue=null;
				await _LockableCacheIndex.ExecuteLocked(delegate(IDictionary<string, PersistableCacheItem> dictionary) {
					PersistableCacheItem value;
					// A missing key leaves the result null, which callers treat as a cache miss.
					returnValue=dictionary.TryGetValue(key, out value) ? value:null;
				}, _TryReadTimeout, cancellationToken).ConfigureAwait(false);
				return returnValue;
			}
		}

		protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token) {
			CacheItem item = null;
			HttpResponse response = null;
			bool lookForFreshVersion;
			var key = this.GetKey(request);
			var isCacheable = this.IsCacheable(request);
			if (isCacheable) {
				item = await this.CacheStorage.TryGetFromCache(key, token).ConfigureAwait(false);
				var cachedResponseTask = (item)?.HttpResponseTask;
				if (this.IsTaskServable(cachedResponseTask)) {
					var currentTime = await this._TimeService.GetCurrentTime().ConfigureAwait(false);
					// False selects the normal age check; the error fallback below passes true.
					if (!this.IsExpired(currentTime, item, false)) {
						this.UpdateLastServing(item, currentTime);
						lookForFreshVersion = false;
						response = await cachedResponseTask.ConfigureAwait(false);
					} else lookForFreshVersion = true;
				} else lookForFreshVersion = true;
			} else lookForFreshVersion = true;
			if (lookForFreshVersion) {
				response = await base.ExecuteRequest(request, token).ConfigureAwait(false);
				if (IsErrorResponse(response)) {
					var latestCurrentTime = await this._TimeService.GetCurrentTime().ConfigureAwait(false);
					if (this.IsExpired(latestCurrentTime, item, true)) return response;
					response = await item.HttpResponseTask.ConfigureAwait(false);
				} else {
					// Runs for every non-error fresh response, whether or not it ends up cached.
					await this.AddResponse(request, response, token).ConfigureAwait(false);
					// Both the request and the response must be cacheable.
					if (isCacheable && this.IsCacheable(response)) {
						key = this.GetKey(request);
						var currentTime = await this._TimeService.GetCurrentTime().ConfigureAwait(false);
						// Item1 is the normal allowed age and Item2 the age allowed when serving
						// on error.
						var cacheTimes = this.GetAllowedCacheTime(request);
						var cacheItem = new CacheItem(key, Task.FromResult(response)) {
							ReceivedAt = currentTime,
							LastServedAt = currentTime,
							AllowedAge = cacheTimes.Item1,
							AllowedErrorAge = cacheTimes.Item2,
							Size = this.GetSize(response)
						};
						await this.AddToCache(key, cacheItem, currentTime, token).ConfigureAwait(false);
					}
				}
			}
			return response;
		}
	}
}
