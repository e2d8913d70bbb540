/*
 * Builds the EPG client stack. CreateHttpClient wraps a native HTTP client first in a
 * redirect-following agent and then in a request-synchronizing agent. CreateEpgService stacks a
 * task-based EPG service, a bridge and a synchronizing service over such a client. Every client
 * made here shares one static thread-safe dictionary of pending response tasks keyed by string.
 * Every EPG service shares one converter instance for both the schedule and the availability
 * responses.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.EPGCDN.SDK.Services.EPGService;
using Bellelin.TVCDN.Bridge.TaskBased;
using System;
using System.Threading.Tasks;
using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;

namespace Bellelin.TV.EPGCDN.SDK
{
	public static class Factory
	{
		public static Http.HttpClient CreateHttpClient(IHttpClient nativeHttpClient)
		{
			if (nativeHttpClient == null)
			{
				throw new ArgumentNullException(nameof(nativeHttpClient));
			}

			return new Http.HttpClient(new RequestSynchronizingUserAgent(new RedirectingUserAgent(nativeHttpClient), _HttpRequestSynchronizationContext));

		}

		public static IEPGService CreateEpgService
		(
			Http.HttpClient httpclient,
			IValueProvider<Uri> baseUriProvider
		)
		{
			return new SynchronizingEPGService
			(
				new EPGServiceBridge
				(
					new Bellelin.TVCDN.SDK.Services.EPG.TaskBased.EPGService
					(
						httpclient,
						baseUriProvider,
						_HttpResponseToEPGResultConverter,
						_HttpResponseToEPGResultConverter
					)
				)
			);
		}

		private static readonly IConcurrentDictionary<String, Task<HttpResponse>> _HttpRequestSynchronizationContext = new ThreadSafeDictionary<string, Task<HttpResponse>>();
		private static readonly HttpResponseToEPGResultConverter _HttpResponseToEPGResultConverter = new HttpResponseToEPGResultConverter();
	}
}
