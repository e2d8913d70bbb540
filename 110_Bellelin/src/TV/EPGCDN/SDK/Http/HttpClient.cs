/*
 * Adapts a decorated IHttpClient to BaseUserAgent by passing each request and cancellation token
 * straight through. Its internal constructor rejects a null inner client and keeps construction
 * inside the assembly, as Factory.CreateHttpClient does.
 */
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.EPGCDN.SDK.Http
{
	public class HttpClient : BaseUserAgent
	{
		internal HttpClient(IHttpClient httpClientToDecorate)
		{
			this._DecoratedHttpClient = httpClientToDecorate ?? throw new ArgumentNullException(nameof(httpClientToDecorate));
		}

		protected override Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationtoken)
		{
			return this._DecoratedHttpClient.ExecuteRequest(request, cancellationtoken);
		}

		private readonly IHttpClient _DecoratedHttpClient;
	}
}
