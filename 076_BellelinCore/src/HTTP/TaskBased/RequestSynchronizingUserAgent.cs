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

		/// <summary>
		/// Shared table of pending requests, given by the SDK factories so that every client they
		/// build merges equivalent requests with the others; null when the instance keeps its own.
		/// </summary>
		readonly IConcurrentDictionary<string, Task<HttpResponse>> _SharedPendingRequests;

		public RequestSynchronizingUserAgent(IHttpClient httpClient) : base(httpClient) { }

		public RequestSynchronizingUserAgent(IHttpClient nativeHttpClient, IConcurrentDictionary<string, Task<HttpResponse>> httpRequestSynchronizationContext) : base(nativeHttpClient) {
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
		/// Same merging over the shared table: the table holds a placeholder task that is added in
		/// one atomic step (GetOrAdd), so only the caller whose placeholder went in sends the request;
		/// the entry is removed before the placeholder completes with the request's outcome.
		/// </summary>
		Task<HttpResponse> ExecuteSharedRequest(string key, HttpRequest request, CancellationToken? cancellationToken) {
			var placeholder = new TaskCompletionSource<HttpResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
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
				if (t.IsCanceled)
					placeholder.TrySetCanceled();
				else if (t.IsFaulted)
					placeholder.TrySetException(t.Exception.InnerExceptions);
				else
					placeholder.TrySetResult(t.Result);
			}, TaskContinuationOptions.ExecuteSynchronously);

			return placeholder.Task;
		}
	}
}
