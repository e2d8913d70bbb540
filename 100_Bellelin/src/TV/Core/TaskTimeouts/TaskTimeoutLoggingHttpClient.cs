/*
 * Extends the timeout-enforcing HTTP client so that a request timeout becomes a response instead
 * of an exception. ExecuteRequest awaits the base class's timed request. On a TaskTimeoutException
 * it logs the exception and returns whatever the fallback provider builds; any other failure
 * propagates. The three-argument constructor plugs in the nested TimeoutDefaultValueProvider as
 * that fallback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TaskTimeoutLoggingHttpClient : TaskTimeoutHttpClient
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
        protected virtual IValueProvider<HttpResponse> TimeoutDefaultOutputValueProvider { get; }

        public TaskTimeoutLoggingHttpClient(IHttpClient httpClientToDecorate
                                          , Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider
                                          , ILogService<TaskTimeoutException> timeoutExceptionLogService) : this (httpClientToDecorate, timeoutValueProvider, timeoutExceptionLogService, new TimeoutDefaultValueProvider())
        {}
        
        public TaskTimeoutLoggingHttpClient(IHttpClient httpClientToDecorate
                                            , Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutValueProvider
                                            , ILogService<TaskTimeoutException> timeoutExceptionLogService
                                            , IValueProvider<HttpResponse> timeoutDefaultOutputValueProvider) : base(httpClientToDecorate, timeoutValueProvider)
        {
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));

            TimeoutDefaultOutputValueProvider = timeoutDefaultOutputValueProvider ?? throw new ArgumentNullException(nameof(timeoutDefaultOutputValueProvider));
        }

        protected override async Task<HttpResponse> ExecuteRequest (HttpRequest request, CancellationToken? token)
        {
            HttpResponse response;

            try
            {
               response = await base.ExecuteRequest(request, token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
               TimeoutExceptionLogService.Log(exception);
               
               // The fallback provider is read on every timeout, so a provider that builds a new
               // object, like the nested default, gives each caller its own response.
               response = TimeoutDefaultOutputValueProvider.GetValue();
            }

            return response;
        }

        /// <summary>
        /// Builds a fresh response per call with StatusCodes.RequestTimeout and an empty, non-null
        /// header list. Code reading the headers of a timed-out response therefore needs no null
        /// check, and changes to one response do not affect another.
        /// </summary>
        internal class TimeoutDefaultValueProvider : IValueProvider<HttpResponse>
        {
            public HttpResponse GetValue()
            {
               return new HttpResponse { Headers = new List<HttpHeader>(), StatusCode = StatusCodes.RequestTimeout };
            }
        }
    }
}
