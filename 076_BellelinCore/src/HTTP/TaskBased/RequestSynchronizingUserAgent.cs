using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Collections;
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

		readonly IConcurrentDictionary<string, Task<HttpResponse>> _SharedPendingRequests;

		public RequestSynchronizingUserAgent(IHttpClient httpClient) : base(httpClient) { }

		/// <summary>
		/// Pending requests are kept in the given dictionary, so every agent built over the same
		/// dictionary (the SDK factories hold one statically) shares them: an equivalent request from
		/// any of these clients gets the task already pending.
		/// </summary>
		public RequestSynchronizingUserAgent(IHttpClient nativeHttpClient, IConcurrentDictionary<string, Task<HttpResponse>> httpRequestSynchronizationContext)
			: base(nativeHttpClient) {
			_SharedPendingRequests = httpRequestSynchronizationContext ?? throw new ArgumentNullException(nameof(httpRequestSynchronizationContext));
		}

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
			if (_SharedPendingRequests != null)
				return ExecuteSharedRequest(key, request, cancellationToken);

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

		/// <summary>
		/// The shared dictionary holds plain tasks, so registration goes through a placeholder task
		/// that is added atomically; only the caller whose placeholder got in sends the request.
		/// </summary>
		Task<HttpResponse> ExecuteSharedRequest(string key, HttpRequest request, CancellationToken? cancellationToken) {
			var placeholder = new TaskCompletionSource<HttpResponse>();
			var pending = _SharedPendingRequests.GetOrAdd(key, placeholder.Task);
			if (!ReferenceEquals(pending, placeholder.Task))
				return pending;

			Task<HttpResponse> sent;
			try {
				sent = base.ExecuteRequest(request, cancellationToken);
			}
			catch (Exception e) {
				sent = Task.FromException<HttpResponse>(e);
			}
			sent.ContinueWith(t => {
				_SharedPendingRequests.TryRemove(key, out _);
				if (t.IsFaulted) placeholder.TrySetException(t.Exception.InnerExceptions);
				else if (t.IsCanceled) placeholder.TrySetCanceled();
				else placeholder.TrySetResult(t.Result);
			}, TaskContinuationOptions.ExecuteSynchronously);
			return placeholder.Task;
		}
	}
}
