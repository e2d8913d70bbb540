/*
 * Caches response tasks per request method and absolute URI in a concurrent dictionary, with each
 * entry expiring after a fixed age. ExecuteRequest serves a stored task only when the method
 * allows caching, an entry exists, the entry has not expired and its task completed successfully.
 * Otherwise the request goes through the base pipeline, and the awaited task is stored when both
 * the method and the status code allow caching. Expired entries stay in the dictionary until a
 * later response for the same key replaces them.
 */
using Bellelin.Core.HTTP;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    /// <summary>
    /// Adds nothing of its own, and both constructors forward to the base class.
    /// </summary>
    [Obsolete("2018/09/29: Use the Bellelin.Core.HTTP1_1.TaskBased.ExpirationBasedCachingUserAgent instead.")]
	public class RudimentaryCachingUserAgent : ExpirationBasedCachingUserAgent
    {
		public RudimentaryCachingUserAgent(IHttpClient httpClient)
			: base(httpClient)
		{
		}

		public RudimentaryCachingUserAgent(IHttpClient httpClient, TimeSpan defaultMaxAge)
			: base(httpClient, defaultMaxAge)
		{
		}
	}

	public class ExpirationBasedCachingUserAgent : DecoratingUserAgent
	{
		/// <summary>
		/// Shared by all concurrent calls on this instance, and its keys come from GetCacheKey.
		/// </summary>
		private readonly ConcurrentDictionary<string, CacheEntry> _Cache;

		public ExpirationBasedCachingUserAgent(IHttpClient httpClient, TimeSpan defaultMaxAge)
			: base(httpClient)
		{
			_Cache = new ConcurrentDictionary<string, CacheEntry>();
            DefaultMaxAge = defaultMaxAge;
		}

		/// <summary>
		/// Entries live for 30 seconds unless another default age is given.
		/// </summary>
		public ExpirationBasedCachingUserAgent(IHttpClient httpClient) : this(httpClient, TimeSpan.FromSeconds(30.0))
		{
		}

		protected ConcurrentDictionary<string, CacheEntry> Cache
		{
			get
			{
				return _Cache;
			}
		}

		public virtual TimeSpan DefaultMaxAge { get; protected set; }

		protected virtual bool CanServeCacheEntry(CacheEntry entry)
		{
			// A null entry does not count as expired, but CanTaskBeServed(null) is false, so it is
			// never served.
			return !IsExpired(entry) && CanTaskBeServed(entry?.ResponseTask);
		}

		protected virtual bool IsExpired(CacheEntry entry)
		{
			return entry != null && entry.IsExpired();
		}

		protected virtual bool CanTaskBeServed(Task task)
		{
			var status = task?.Status;
			// Only a task that ran to completion qualifies, and a null task gives a null status,
			// which is false here.
			return (status == TaskStatus.RanToCompletion && status != TaskStatus.Faulted && status != TaskStatus.Canceled);
		}

		protected virtual string GetCacheKey(HttpRequest request)
		{
			// The method token and the full absolute URI are joined by '|', so the same URI under
			// different methods gives separate entries.
			return $"{request.RequestMethod.Token}|{request.Uri.AbsoluteUri}";
		}

		protected virtual bool AllowsServingFromCache(HttpRequest request)
		{
			return request != null && request.RequestMethod.Cacheability == Cacheability.Allowed;
		}

		protected virtual bool AllowsToBeCached(HttpRequest request, HttpResponse response)
		{
            return request != null && response != null && request.RequestMethod.Cacheability == Cacheability.Allowed && response.StatusCode.Cacheability == Cacheability.Allowed;
		}

		protected virtual CacheEntry TryFindCacheEntry(HttpRequest request)
		{
			CacheEntry entry;
			string key = GetCacheKey(request);
			_Cache.TryGetValue(key, out entry);
			return entry;
		}

		protected virtual void PutInCache(CacheEntry entry)
		{
			string key = GetCacheKey(entry.Request);
            // Replaces any entry already under the key, so the last writer wins.
            _Cache.AddOrUpdate(key, entry, (k, e) => entry);
        }

		protected virtual void RemoveFromCache(HttpRequest request)
		{
			string key = GetCacheKey(request);
			// Removing a key that is not present does nothing.
			_Cache.TryRemove(key, out _);
		}

		protected virtual TimeSpan DetermineAllowedCacheAge(HttpRequest request, HttpResponse response)
		{
            // Override point that ignores the response and always returns DefaultMaxAge.
            return DefaultMaxAge;
		}
		
		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken)
		{
			CacheEntry entry;
			// Short-circuiting means the lookup runs only for cacheable methods, and a hit returns
			// the stored task itself without calling the hooks or the wrapped client.
			if (AllowsServingFromCache(request) && (entry = TryFindCacheEntry(request)) != null && CanServeCacheEntry(entry))
			{
				return entry.ResponseTask;
			}
			return ExecuteRequestAndPutInCacheIfDesired(request, cancellationToken);
		}

		private async Task<HttpResponse> ExecuteRequestAndPutInCacheIfDesired(HttpRequest request, CancellationToken? cancellationToken)
		{
			// Runs the base pipeline with its hooks and the wrapped client. If it throws, nothing
			// is cached and the exception reaches the caller.
			Task<HttpResponse> responseTask = base.ExecuteRequest(request, cancellationToken);
			var response = await responseTask.ConfigureAwait(continueOnCapturedContext: false);
			// The receive time is taken after the response arrives, on the local clock that Age()
			// also uses.
			DateTime receivedAt = DateTime.Now;
			if (AllowsToBeCached(request, response))
			{
				// The stored task has already completed, so later hits get a finished task.
				var entry = new CacheEntry(request, responseTask, receivedAt, DetermineAllowedCacheAge(request, response));
				PutInCache(entry);
			}
			return response;
        }

		/// <summary>
		/// Holds a request, its completed response task, the local time it was received and the age
		/// it is allowed to reach.
		/// </summary>
		protected internal class CacheEntry
		{
			private readonly DateTime _ReceivedAt;
			private readonly TimeSpan _AllowedAge;
			private readonly HttpRequest _Request;
			private readonly Task<HttpResponse> _ResponseTask;

			public CacheEntry(HttpRequest request, Task<HttpResponse> responseTask, DateTime receivedAt, TimeSpan allowedAge)
			{
				_Request = request ?? throw new ArgumentNullException("request");
				_ResponseTask = responseTask ?? throw new ArgumentNullException("responseTask");
				_ReceivedAt = receivedAt;
				_AllowedAge = allowedAge;
			}

			public virtual HttpRequest Request
			{
				get
				{
					return _Request;
				}
			}

			public virtual Task<HttpResponse> ResponseTask
			{
				get
				{
					return _ResponseTask;
				}
			}

			public virtual DateTime ReceivedAt
			{
				get
				{
					return _ReceivedAt;
				}
			}

			public virtual TimeSpan AllowedAge
			{
				get
				{
					return _AllowedAge;
				}
			}

			public virtual TimeSpan Age()
			{
				return DateTime.Now - ReceivedAt;
			}

			public virtual bool IsExpired()
			{
				// The comparison is strict: with 30 seconds allowed, an entry received 30 seconds
				// ago is still served, and at 31 seconds it is expired.
				return (Age() > AllowedAge);
			}
		}
	}
}
