/*
 * Runs the getSuggestions call. GetSuggestions rejects null or invalid parameters and builds the
 * request while fetching the HTTP client in parallel. It then executes the request through the
 * overridable ExecuteRequest and wraps the response in a SuggestionsResult. The path comes from
 * BuildSuggestionsResourceUri, which receives the parameters, so a subclass can derive the path
 * from them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class SuggestionsService : BTABaseService
	{
		#region Constructors

		/// <summary>
		/// This older constructor wraps the fixed client and URI in ValueProvider instances and
		/// chains to the provider-based constructor.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public SuggestionsService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public SuggestionsService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}

		#endregion


		#region Requests

		/// <summary>
		/// Executes the getSuggestions request.
		/// </summary>
		/// <param name="requestParameters">The request parameters for the request.</param>
		/// <param name="cancellationToken">The cancellation token for the request.</param>
		/// <returns>Returns the result of the request.</returns>
		public virtual async Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			if (requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}
			// Only parameters that implement IValidatable are checked, and a failed check raises
			// ArgumentException before any network work starts.
			var validatable = requestParameters as IValidatable;
			if (validatable != null && !validatable.Validate())
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

			// Both tasks start before either is awaited. WhenAll rethrows a failure from either
			// task, so the .Result reads run only once both have completed.
			var createRequestTask = BuildGetSuggestionsHttpRequest(requestParameters);
			var getHttpClientTask = HttpClientProvider.GetValue();
			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
			var httpResponse = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, cancellationToken).ConfigureAwait(false);
			return ParseGetSuggestionsResponse(httpResponse);
		}

		#endregion

		#region Methods

		#region Creating HttpRequests

		/// <summary>
		/// Builds the http request for the getSuggestions request.
		/// </summary>
		/// <param name="requestParameters">The request parameters.</param>
		/// <returns>Returns a new http request for the getSuggestions request.</returns>
		protected virtual Task<HttpRequest> BuildGetSuggestionsHttpRequest(SuggestionsRequestParameters requestParameters)
		{
			// The resource path is worked out first and then passed, together with BaseUriProvider
			// and the method from ServiceDescription, to RequestFactory.CreateRequest.
			var resourceUri = BuildSuggestionsResourceUri(requestParameters);
			return RequestFactory.CreateRequest(ServiceDescription.Suggestions_Method, BaseUriProvider, resourceUri, requestParameters);
		}

		/// <summary>
		/// The shown implementation ignores its argument and always returns the same relative path.
		/// The parameter is there for overrides.
		/// </summary>
		protected virtual string BuildSuggestionsResourceUri(SuggestionsRequestParameters requestParameters)
		{
			return "broker/bta/suggestions";
		}

		#endregion

		#region Creating Models from HttpResponses

		protected virtual SuggestionsResult ParseGetSuggestionsResponse(HttpResponse response)
		{
			return new SuggestionsResult(response);
		}

		#endregion

		#region Executing HttpRequests

		/// <summary>
		/// This virtual hook is where the nullable cancellation token reaches the client.
		/// </summary>
		protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}

		#endregion

		#endregion
	}
}
