/*
 * Forms the base for user agents that wrap another IHttpClient and act on requests and responses
 * around it. ExecuteRequest passes the request through OnBeforeExecutingRequestAsync, sends the
 * returned request with the wrapped client, and then passes both to OnAfterExecutingRequestAsync.
 * The default hooks return their input unchanged. Both interface entry points route into the same
 * virtual ExecuteRequest, so subclasses can override the hooks or replace the whole pipeline.
 */
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    /// <summary>
    /// Implements the decorator pattern around an IHttpClient.
    /// </summary>
	public abstract class DecoratingUserAgent : IHttpClient, IHttpClient<Task<HttpResponse>>, IDecorator<IHttpClient>
	{
		protected DecoratingUserAgent(IHttpClient httpClientToDecorate)
		{
			HttpClient = httpClientToDecorate ?? throw new ArgumentNullException("httpClientToDecorate");
		}

		protected virtual IHttpClient HttpClient { get; }

		protected virtual Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
		{
			return Task.FromResult(request);
		}

		protected virtual Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
		{
			return Task.FromResult(response);
		}

		protected virtual async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
		{
			// The request returned by this hook is the one that is sent and later handed to the
			// after hook.
			request = await OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(continueOnCapturedContext: false);
			HttpResponse response = await HttpClient.ExecuteRequest(request, token).ConfigureAwait(continueOnCapturedContext: false);
			return await OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(continueOnCapturedContext: false);
		}

		IHttpClient IDecorator<IHttpClient>.DecoratedObject
		{
			get
			{
				return HttpClient;
			}
		}

		/// <summary>
		/// This entry point has no token, so it passes null.
		/// </summary>
		Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request)
		{
			return ExecuteRequest(request, token: null);
		}

		Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token)
		{
			return ExecuteRequest(request, token);
		}
	}
}
