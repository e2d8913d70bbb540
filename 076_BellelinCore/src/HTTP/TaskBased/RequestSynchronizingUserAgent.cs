using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Core.HTTP.TaskBased {
	/// <summary>
	/// Wraps an inner http client so that concurrent equivalent requests (same method and absolute
	/// URI) are sent only once: callers arriving while such a request is pending get the same task,
	/// and so the same response or exception. Only idempotent requests are shared. Lookup and
	/// registration are one atomic step, so two callers arriving together cannot both send.
	/// </summary>
	public class RequestSynchronizingUserAgent : BaseDecoratingUserAgent {
		readonly ConcurrentDictionary<string, Lazy<Task<HttpResponse>>> _PendingRequests =
			new ConcurrentDictionary<string, Lazy<Task<HttpResponse>>>();

		public RequestSynchronizingUserAgent(IHttpClient httpClient) : base(httpClient) { }

		/// <summary>
		/// Only idempotent methods share a response, since sending a non-idempotent request once
		/// for many callers would change what the server sees.
		/// </summary>
		protected virtual bool IsAllowedToSynchronizeWithEquivalentRequests(HttpRequest request) {
			return request.RequestMethod.IsIdempotent;
		}

		/// <summary>
		/// Requests are equivalent when method token and absolute URI match; headers and payload do
		/// not take part in the key.
		/// </summary>
		protected virtual string GetKey(HttpRequest request) {
			return $"{request.RequestMethod.Token.Value}|{request.Uri.AbsoluteUri}";
		}

		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken) {
			if (!IsAllowedToSynchronizeWithEquivalentRequests(request))
				return base.ExecuteRequest(request, cancellationToken);

			var key = GetKey(request);
			var candidate = new Lazy<Task<HttpResponse>>(() => base.ExecuteRequest(request, cancellationToken));
			var pending = _PendingRequests.GetOrAdd(key, candidate);
			var result = pending.Value;

			if (ReferenceEquals(pending, candidate)) {
				// Whatever the outcome, the entry goes once the request ends, so a failed request is
				// not handed to later callers. Only this entry is removed, never a newer one.
				result.ContinueWith(t => _PendingRequests.TryRemove(new KeyValuePair<string, Lazy<Task<HttpResponse>>>(key, pending)),
				                    TaskContinuationOptions.ExecuteSynchronously);
			}

			return result;
		}
	}
}
