/*
 * Extends the timing HTTP client so that a timed-out request is logged and answered with a
 * fallback response instead of an exception. ExecuteRequest awaits the timed base call, catches
 * only TaskTimeoutException, hands it to the log service and returns the fallback provider's
 * response. Unless a caller supplies its own provider, that response has an empty header list and
 * the RequestTimeout status, so callers have to check the status rather than rely on an exception.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TaskTimeoutLoggingHttpClient : TaskTimeoutHttpClient
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
        protected virtual Bellelin.Core.Providers.IValueProvider<HttpResponse> TimeoutDefaultOutputValueProvider { get; }

        public TaskTimeoutLoggingHttpClient(
            IHttpClient httpClientToDecorate,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutExceptionLogService)
            : this(
                httpClientToDecorate,
                timeoutValueProvider,
                timeoutExceptionLogService,
                new TimeoutDefaultValueProvider()
            )
        {
            
        }
        
        /// <summary>
        /// Unlike the logging value providers, this constructor is public, so any caller can choose
        /// the fallback response.
        /// </summary>
        public TaskTimeoutLoggingHttpClient(
            IHttpClient httpClientToDecorate,
            IValueProvider<TimeSpan> timeoutValueProvider,
            ILogService<TaskTimeoutException> timeoutExceptionLogService,
            Bellelin.Core.Providers.IValueProvider<HttpResponse> timeoutDefaultOutputValueProvider)
            : base (httpClientToDecorate, timeoutValueProvider)
        {
            // A null log service or fallback fails construction right away instead of at the first
            // timeout.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? 
                throw new ArgumentNullException(nameof(timeoutExceptionLogService));
            TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider ?? 
                throw new ArgumentNullException(nameof(timeoutDefaultOutputValueProvider));
        }

        /// <summary>
        /// Each call builds a new response and header list, so changing one response does not
        /// affect later timeouts.
        /// </summary>
        internal class TimeoutDefaultValueProvider : Bellelin.Core.Providers.IValueProvider<HttpResponse>
        {
            public HttpResponse GetValue()
            {
                return new HttpResponse
                {
                    Headers = new System.Collections.Generic.List<HttpHeader>(),
                    StatusCode = StatusCodes.RequestTimeout
                };
            }
        }

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, System.Threading.CancellationToken? token)
        {
            try
            {
                return await base.ExecuteRequest(request, token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                TimeoutExceptionLogService.Log(timeoutException);
                // Any other exception from the decorated client, including its own failures, still
                // propagates to the caller.
                return TimeoutDefaultOutputValueProvider.GetValue();
            }
        }

    }
}
