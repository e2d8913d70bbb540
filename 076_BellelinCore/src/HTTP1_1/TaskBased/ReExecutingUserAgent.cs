using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased {
	/// <summary>
	/// This implementation of the <see cref="IHttpClient"/> interface is a wrapper around an inner 
	/// http client which takes a lambda expression which can identify errors in execution based
	/// on the response.
	/// For example, this client can be used like a Command line http scraper, which could be useful
	/// if you want to cooperate with servers relying on hidden parameters in their requests.
	/// If they return a 'captcha required' response, it could be identified as a re-execution, etc.
	/// </summary>
	public class ReExecutingUserAgent : DecoratingUserAgent {
		private readonly Func<HttpRequest, HttpResponse, Task<bool>> _OnSuccessfullExecuteCallback;
		private readonly Func<HttpRequest, Exception, Task<bool>> _OnExceptionExecutionCallback;
		private readonly Func<HttpRequest, Task<bool>> _OnCanceledExecutionCallback;

		/// <summary>
		/// Creates a new instance with a reference to the inner http client.
		/// </summary> 
		/// <param name="onSuccessfullExecutionCallback">Provides access to the <see cref="HttpResponse"/> of the request to identify if a re-execution is required.</param>
		/// <param name="onExceptionExecutionCallback">Provides access to the <see cref="Exception"/> of the request to identify if a re-execution is required.</param>
		/// <param name="onCanceledExecutionCallback">Can be used to identify if the request has been canceled and a re-execute is needed.</param>
		public ReExecutingUserAgent(IHttpClient httpClient, Func<HttpRequest, HttpResponse, Task<bool>> onSuccessfullExecutionCallback = default(Func<HttpRequest, HttpResponse, Task<bool>>), Func<HttpRequest, Exception, Task<bool>> onExceptionExecutionCallback = default(Func<HttpRequest, Exception, Task<bool>>), Func<HttpRequest, Task<bool>> onCanceledExecutionCallback = default(Func<HttpRequest, Task<bool>>)) : base(httpClient) {
			_OnSuccessfullExecuteCallback = onSuccessfullExecutionCallback;
			_OnExceptionExecutionCallback = onExceptionExecutionCallback;
			_OnCanceledExecutionCallback = onCanceledExecutionCallback;
		}

		protected virtual Func<HttpRequest, HttpResponse, Task<bool>> OnSuccessfullExecutionCallback {
			get {
				return _OnSuccessfullExecuteCallback;
			}
		}

		protected virtual Func<HttpRequest, Exception, Task<bool>> OnExceptionExecutionCallback {
			get {
				return _OnExceptionExecutionCallback;
			}
		}

		protected virtual Func<HttpRequest, Task<bool>> OnCanceledExecutionCallback {
			get {
				return _OnCanceledExecutionCallback;
			}
		}

		/// <summary>
		/// Inspects a request and a completed task to see if the identified task refers to an
		/// execution which has to be made again. This implementation asks the callback matching the
		/// task's status and returns <c>false</c> when no such callback is given.
		/// </summary> 
		/// <param name="request">The original request to be checked, since it may contain information about re-execution.</param>
		/// <param name="executedTask">The task after execution.</param>
		protected virtual Task<bool> RequiresReExecution(HttpRequest request, Task<HttpResponse> executedTask) {
			// Statuses other than Canceled, Faulted and RanToCompletion mean the task has not
			// finished, so no re-execution is asked for.
			switch (executedTask.Status) {
				case TaskStatus.Canceled:
					return OnCanceledExecutionCallback?.Invoke(request) ?? Task.FromResult(false);
				case TaskStatus.Faulted:
					return OnExceptionExecutionCallback?.Invoke(request, executedTask.Exception) ?? Task.FromResult(false);
				case TaskStatus.RanToCompletion:
					return OnSuccessfullExecutionCallback?.Invoke(request, executedTask.Result) ?? Task.FromResult(false);
			    default:
			        return Task.FromResult(false);
			}
		}

		/// <summary>
		/// Runs before each repetition and not before the first attempt; the default completes at
		/// once.
		/// </summary>
		protected virtual Task OnBeforeReExecution(InvokeContext invokeContext, CancellationToken? token) {
			return Task.FromResult<object>(null);
		}

		protected virtual Task OnAfterReExecution(InvokeContext invokeContext, CancellationToken? token) {
			return Task.FromResult<object>(null);
		}

		protected virtual async Task<HttpResponse> HandleReExecution(InvokeContext context, CancellationToken? token) {
			// Waiting without taking the result lets a faulted or canceled task reach the exception
			// and cancel callbacks; the result, or its exception, is taken only when no
			// re-execution is asked for.
			await Task.WhenAny(context.LastInvokedTask).ConfigureAwait(false);
			HttpResponse response;

			// The check is asked again after every re-execution through the recursive call below,
			// so a callback that keeps returning true repeats the request with no upper bound.
			if (await RequiresReExecution(context.HttpRequest, context.LastInvokedTask).ConfigureAwait(false)) {
				// To prevent possibly smelly requests from reexecution immediately...
				await OnBeforeReExecution(context, token).ConfigureAwait(false);

				// The same request object is sent again, so anything the callbacks change on it
				// carries into the next attempt.
				context.LastInvokedTask = context.InvokeMethod(context.HttpRequest);
				await Task.WhenAny(context.LastInvokedTask).ConfigureAwait(false);

				await OnAfterReExecution(context, token).ConfigureAwait(false);
				// Recursion replaces the response with the result of the next round; one stack
				// frame is added per repetition.
				response = await HandleReExecution(context, token).ConfigureAwait(false);
			} else {
				response = await context.LastInvokedTask.ConfigureAwait(false);
			}

			return response;
		}

		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token) {
			// The first attempt starts here, before HandleReExecution runs, and later attempts go
			// through InvokeMethod with the same token.
			return HandleReExecution(new InvokeContext {
					InvokeMethod = req => base.ExecuteRequest(req, token),
					HttpRequest = request,
					LastInvokedTask = base.ExecuteRequest(request, token)
				}, token);
		}

		/// <summary>
		/// Carries the request and the latest attempt between rounds; LastInvokedTask is
		/// overwritten on each repetition.
		/// </summary>
		protected class InvokeContext {

			public Func<HttpRequest, Task<HttpResponse>> InvokeMethod { get; set; }

			public HttpRequest HttpRequest { get; set; }

			public Task<HttpResponse> LastInvokedTask { get; set; }

		}
	}
}
