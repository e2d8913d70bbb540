/*
 * Adds a timeout-logging decorator to an HTTP client at most once, and only when both a timeout
 * provider and a log service are given. In every other case the client is returned as it was.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Instrumentation.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.Wrapping.Generated;
using Bellelin.Core.XML;
using Bellelin.TV.Core;
using Bellelin.TV.Core.Interpreter;
using Bellelin.TV.Core.TaskTimeouts;
using System;

namespace Bellelin.TV.Application
{
    internal static class HelperExtensions
    {
        public static IHttpClient WrapTimeoutHttpClient(this IHttpClient httpClient, IValueProvider<TimeSpan> timeoutTaskProvider, ILogService<TaskTimeoutException> timeoutLogService)
        {
            // If the client can already be resolved to a TaskTimeoutLoggingHttpClient, it is
            // returned as is, so calling this again does not stack another timeout wrapper.
            if(httpClient.ConvertDecorating<IHttpClient, TaskTimeoutLoggingHttpClient>() == null)
            {
                if (timeoutLogService != null && timeoutTaskProvider != null)
                {
                    httpClient = new TaskTimeoutLoggingHttpClient(httpClient, timeoutTaskProvider, timeoutLogService);
                }
            }
            return httpClient;
        }
    }
}
