/*
 * Sends the BTA auto-configuration request and returns the reply as an AutoConfigResult.
 * AutoConfig builds the request and fetches the HTTP client at the same time, waits for both,
 * executes the request, then parses the response. Each of these steps is a protected virtual
 * method, so a subclass can replace one without touching the others. The cancellation token is
 * handed to the request factory, the client provider and the client.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class AutoConfigResult : RequestResult<BTAHttpResponseAutoConfig>
	{
		public AutoConfigResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseAutoConfig(httpResponse);
		}
	}

	public class AutoConfigService : BTABaseService
	{
		/// <summary>
		/// Wraps the fixed client and URI in ValueProviders, so both constructors reach the base
		/// class the same way.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public AutoConfigService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public AutoConfigService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		protected virtual string AutoConfig_Uri => "broker/bta/autoConfig";

		public virtual async Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			Task<HttpRequest> createRequestTask = BuildAutoConfigHttpRequest(requestParameters, cancellationToken);

			Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue(cancellationToken);

			// If either task faults, awaiting WhenAll throws and no request is sent; otherwise
			// both have completed, so reading Result below does not block.
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			HttpResponse response = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, cancellationToken).ConfigureAwait(false);

			return ParseAutoConfigResponse(response);
		}

		protected virtual Task<HttpRequest> BuildAutoConfigHttpRequest(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return RequestFactory.CreateRequest(ServiceDescription.AutoConfig_Method, BaseUriProvider, AutoConfig_Uri, requestParameters, "xml", cancellationToken);
		}

		protected virtual AutoConfigResult ParseAutoConfigResponse(HttpResponse response)
		{
			return new AutoConfigResult(response);
		}

		/// <summary>
		/// Kept as its own virtual step so a subclass can intercept or replace the call to the
		/// client.
		/// </summary>
		protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}
	}
}
