/*
 * Fetches the last searches from the BTA broker. LastSearchesRequestParameters carries
 * network-type specific parameters and adds a limit to the base query string. GetLastSearches
 * validates the parameters, builds the request and fetches the HTTP client concurrently, executes
 * the request, and wraps the response as a LastSearchesResult. Its response type is
 * BTAHttpResponseLastSearches, typed over BTAResponseLastSearches. Building, path, execution and
 * parsing are protected virtual steps, so a subclass can replace any one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Adds no behavior of its own; it only fixes the model type of the base response to
	/// BTAResponseLastSearches.
	/// </summary>
	public class BTAHttpResponseLastSearches : BTABaseHttpResponse<Bellelin.BTA.Model.BTAResponseLastSearches>
	{
		public BTAHttpResponseLastSearches(Bellelin.Core.HTTP1_1.HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}

	public class LastSearchesRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public LastSearchesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{
		}

		/// <summary>
		/// The base query string is built first and then passed through AddLimitToQueryString, so
		/// the limit is added on top of whatever the base class emits.
		/// </summary>
		public override string ToQueryString()
		{
			string queryString = base.ToQueryString();

			queryString = AddLimitToQueryString(queryString);

			return queryString;
		}
	}

	public class LastSearchesResult : RequestResult<BTAHttpResponseLastSearches>
	{
		public LastSearchesResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseLastSearches(httpResponse);
		}
	}

	public class LastSearchesService : BTABaseService
	{
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public LastSearchesService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{
		}

		public LastSearchesService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		public virtual async Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

            // Parameters are checked only if they implement IValidatable; a failed check throws
            // before any task starts.
            if (requestParameters is IValidatable validatable && !validatable.Validate())
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = BuildLastSearchesHttpRequest(requestParameters);

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// The cancellation token is used only for executing the request, not for building it
			// or fetching the client.
			HttpResponse response = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, cancellationToken).ConfigureAwait(false);

			return ParseLastSearchesResponse(response);
		}

		protected virtual Task<HttpRequest> BuildLastSearchesHttpRequest(LastSearchesRequestParameters requestParameters)
		{
			string resourceUri = BuildLastSearchesUri(requestParameters);

			return RequestFactory.CreateRequest(ServiceDescription.LastSearches_Method, BaseUriProvider, resourceUri, requestParameters, "xml");
		}

		/// <summary>
		/// Ignores the parameters and returns a fixed path; an override can vary it per request.
		/// </summary>
		protected virtual string BuildLastSearchesUri(LastSearchesRequestParameters requestParameters)
		{
			return "broker/bta/lastSearches";
		}

		protected virtual LastSearchesResult ParseLastSearchesResponse(HttpResponse response)
		{
			return new LastSearchesResult(response);
		}

		protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}
	}
}
