/*
 * Lets concurrent idempotent requests that share a method and absolute URI share one pending
 * response task, so only one of them reaches the inner client. SynchronizationContexts keeps a
 * dictionary from a method-and-URI key to a SynchronizationContext holding the in-flight task.
 * Before executing, the agent looks up that key: on a hit it returns the stored task, on a miss it
 * runs the inner client, registers the new task and removes the entry once that task finishes.
 * Non-idempotent requests skip the dictionary entirely. The last class only derives from the agent
 * in the Bellelin.Core.HTTP.TaskBased namespace and passes the inner client to it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;

namespace Bellelin.Core.HTTP1_1.TaskBased {
	[Obsolete("2019/04/26: Class only exists for the RequestSynchronizing class, which will disappear. This class will also disappear.")]
	public class SynchronizationContext : ISynchronizationContext<Task<HttpResponse>> {
		/// <summary>
		/// Both arguments are required and a null throws ArgumentNullException, so every stored
		/// context has a key and a task.
		/// </summary>
		public SynchronizationContext(string id, Task<HttpResponse> state) {
			Id = id ?? throw new ArgumentNullException(nameof(id));
			State = state ?? throw new ArgumentNullException(nameof(state));
		}

		public string Id { get; private set; }

		public Task<HttpResponse> State { get; private set; }
	}

	[Obsolete("2019/04/26: Class only exists for the RequestSynchronizing class, which will disappear. This class will also disappear.")]
	public class SynchronizationContexts {
		readonly IConcurrentDictionary<string, SynchronizationContext> _Contexts;

		public SynchronizationContexts() {
			_Contexts = new ThreadSafeDictionary<string, SynchronizationContext>();
		}

		/// <summary>
		/// Only the method token and absolute URI form the key, so requests that differ only in
		/// headers or payload count as equivalent; for example, method "GET" with URI "U" gives the
		/// key "GET|U".
		/// </summary>
		protected virtual string GetKey(HttpRequest request) {
			return $"{request.RequestMethod.Token.Value}|{request.Uri.AbsoluteUri}";
		}

		[SuppressMessage("ReSharper", "UnusedParameter.Global")]
		public virtual SynchronizationContext FindEquivalentContext(HttpRequest request) {
			var key = GetKey(request);
			// A miss leaves existingContext null, which the agent reads as no equivalent request
			// in flight.
			_Contexts.TryGetValue(key, out SynchronizationContext existingContext);

			return existingContext;
		}

		public virtual SynchronizationContext RegisterContext(HttpRequest request, Task<HttpResponse> state) {
			var k = GetKey(request);
			var returnValue = new SynchronizationContext(k, state);

			// If an entry already exists under the same key, the new context replaces it.
			_Contexts.AddOrUpdate(k, returnValue, (key, context) => returnValue);

			return returnValue;
		}

		public virtual void Unregister(SynchronizationContext syncContext) {
			// Removal goes by the context's Id, which is the key it was registered under; the
			// removed value is discarded.
			_Contexts.TryRemove(syncContext.Id, out SynchronizationContext removedContext);
		}
	}

	/// <summary>
	/// This implementation of the <see cref="IHttpClient"/> interface is a wrapper around an inner 
	/// http client which lets concurrent requests to the same URI synchronize which means
	/// only one request will be send. The other equivalent requests just get the same 
	/// result asynchronously. If a synchronization point can be determined, all equivalent
	/// 'registered' requests will be notified.
	/// </summary>
	[Obsolete("2019/04/26: Use the Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent class instead.")]
	public class RequestSynchronizingUserAgent : DecoratingUserAgent {
		readonly SynchronizationContexts _SynchronizationContexts;

		/// <summary>
		/// Creates a new instance with a reference to the inner http client. <para />
		/// </summary>
		public RequestSynchronizingUserAgent(IHttpClient httpClient, SynchronizationContexts syncContexts) : base(httpClient) {
			_SynchronizationContexts = syncContexts ?? throw new ArgumentNullException(nameof(syncContexts));
		}

		/// <summary>
		/// Only methods that report themselves idempotent share a result; any other request goes
		/// straight to the inner client.
		/// </summary>
		protected virtual bool IsAllowedToSynchronizeWithEquivalentRequests(HttpRequest request) {
			return request.RequestMethod.IsIdempotent;
		}

		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token) {
			Task<HttpResponse> result = null;

			if (!IsAllowedToSynchronizeWithEquivalentRequests(request)) {
				result = base.ExecuteRequest(request, token);
			}
			else {
				var context = GetSynchronizationContextForRequest(request);

				// A hit hands back the first request's task object itself, so its result, fault or
				// cancellation reaches every caller.
				if (context != null) {
					result = context.State;
				}
				else {
					result = base.ExecuteRequest(request, token);
					context = CreateSynchronizationContextForRequest(request, result);

					// The continuation runs however the task ends, so the key is freed for a fresh
					// request afterwards; callers get the original task, not this continuation.
					result.ContinueWith(t => {
						ClearSynchronizationContext(context);
					});
				}
			}

			return result;
		}

		SynchronizationContext CreateSynchronizationContextForRequest(HttpRequest request, Task<HttpResponse> state) {
			return _SynchronizationContexts.RegisterContext(request, state);
		}

		SynchronizationContext GetSynchronizationContextForRequest(HttpRequest request) {
			return _SynchronizationContexts.FindEquivalentContext(request);
		}

		void ClearSynchronizationContext(SynchronizationContext context) {
			_SynchronizationContexts.Unregister(context);
		}
	}

	[Obsolete("2019/04/25: Use the Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent directly instead.")]
	public class ThreadSafeRequestSynchronizingUserAgent : Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent {
		public ThreadSafeRequestSynchronizingUserAgent(IHttpClient httpClient) : base(httpClient) { }
	}
}
