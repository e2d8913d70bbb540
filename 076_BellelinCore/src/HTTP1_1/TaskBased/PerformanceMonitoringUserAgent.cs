/*
 * Times each request from just before it is handed to the wrapped client until its response task
 * completes. It then passes the request, the finished task and the elapsed time to a callback,
 * which is either given directly or built to forward to a log service.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
	public class PerformanceMonitoringUserAgent : DecoratingUserAgent
	{
		private readonly Action<ExecuteRequestLogContext> _LogOnTaskCompletionCallback;
		private readonly ILogService<ExecuteRequestLogContext> _LogService;

		public PerformanceMonitoringUserAgent(IHttpClient httpClient, Action<ExecuteRequestLogContext> logOnTaskCompletionCallback) : base(httpClient)
		{
			// A null callback is accepted here; the null-conditional invoke below then skips
			// logging.
			_LogOnTaskCompletionCallback = logOnTaskCompletionCallback;
		}

		public PerformanceMonitoringUserAgent(
			IHttpClient httpClient,
			ILogService<ExecuteRequestLogContext> logService
		) : base(httpClient)
		{
			_LogService = logService ?? throw new ArgumentNullException(nameof(logService));
			_LogOnTaskCompletionCallback = (context) => _LogService.Log(context);
		}

		protected virtual Action<ExecuteRequestLogContext> LogOnCompletionCallback => _LogOnTaskCompletionCallback;

		protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
		{
			var stopwatch = Stopwatch.StartNew();
			var responseTask = base.ExecuteRequest(request, token);

			var state = new ExecuteRequestLogContext() { Request = request, ResponseTask = responseTask };
			// If the task faults or is cancelled, await throws before the callback runs, so only
			// completed requests are logged.
			var response = await responseTask.ConfigureAwait(false);
			state.Elapsed = stopwatch.Elapsed;

			LogOnCompletionCallback?.Invoke(state);

			return response;
		}

		public class ExecuteRequestLogContext
		{
			public virtual TimeSpan Elapsed { get; set; }

			public virtual HttpRequest Request { get; set; }

			public virtual Task<HttpResponse> ResponseTask { get; set; }
		}
	}
}
