/*
 * Decorates an HTTP client with timeout logging, adding a TaskTimeoutLoggingHttpClient only when
 * ConvertDecorating finds none already in place.
 */
using System;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;

namespace Bellelin.TV.Application
{
	internal static class HelperExtensions
	{
		public static IHttpClient WrapTimeoutHttpClient(this IHttpClient httpClient, IValueProvider<TimeSpan> timeoutTaskProvider, ILogService<TaskTimeoutException> timeoutLogService)
		{
			// If the timeout provider or the log service is null, the client is returned
			// unwrapped.
			if(httpClient.ConvertDecorating<IHttpClient, TaskTimeoutLoggingHttpClient>() == null && timeoutLogService != null && timeoutTaskProvider != null)
			{
				httpClient = new TaskTimeoutLoggingHttpClient(httpClient, timeoutTaskProvider, timeoutLogService);
			}
			return httpClient;
		}
	}
}
