/*
 * Requests credits from the BTA broker and returns them as a GetCreditsResult. GetCredits builds
 * the request and obtains the HTTP client concurrently, awaits both, executes the request and
 * parses the reply. Building the request, choosing its path, executing and parsing are each
 * protected virtual, so a subclass can change one step alone. The cancellation token is passed
 * only to ExecuteRequest.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class CreditsService : BTABaseService
	{
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public CreditsService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public CreditsService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		public virtual async Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			Task<HttpRequest> requestTask = BuildGetCreditsHttpRequest(requestParameters);

			Task<IHttpClient> getHttpProviderTask = HttpClientProvider.GetValue();

			// If either task faults, awaiting WhenAll throws before any request is sent.
			await Task.WhenAll(requestTask, getHttpProviderTask).ConfigureAwait(false);

			HttpResponse response = await ExecuteRequest(getHttpProviderTask.Result, requestTask.Result, cancellationToken).ConfigureAwait(false);

			return ParseGetCreditsResponse(response);
		}

		protected virtual Task<HttpRequest> BuildGetCreditsHttpRequest(GetCreditsRequestParameters requestParameters)
		{
			// The path comes from its own virtual method, so an override can change it without
			// rebuilding the whole request.
			string resourceUri = BuildGetCreditsResourceUri(requestParameters);

			return RequestFactory.CreateRequest(ServiceDescription.GetCredits_Method, BaseUriProvider, resourceUri, requestParameters, "xml");
		}

		/// <summary>
		/// Ignores the parameters and returns a fixed path; an override may derive the path from
		/// them.
		/// </summary>
		protected virtual string BuildGetCreditsResourceUri(GetCreditsRequestParameters requestParameters)
		{
			return "broker/bta/getCredits";
		}

		protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}

		protected virtual GetCreditsResult ParseGetCreditsResponse(HttpResponse response)
		{
			return new GetCreditsResult(response);
		}
	}
}
