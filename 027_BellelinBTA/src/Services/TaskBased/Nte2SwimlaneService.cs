/*
 * Fetches the Nte2 swimlane from the BTA broker as a GetNte2SwimlaneResult. GetNte2Swimlane
 * rejects null or failing IValidatable parameters, then builds the request for the fixed swimlane
 * path while fetching the HTTP client. When both are ready it executes the request and wraps the
 * raw response.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class GetNte2SwimlaneResult : RequestResult<BTAHttpResponseGetNte2Swimlane>
	{
		public GetNte2SwimlaneResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetNte2Swimlane(httpResponse);
		}
	}

	public class Nte2SwimlaneService : BTABaseService
	{
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		public Nte2SwimlaneService(IHttpClient httpClient, Uri baseUri) : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
		{ }

		public Nte2SwimlaneService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		public virtual async Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			// Parameters that do not implement IValidatable pass without a check; failing ones
			// throw ArgumentException.
			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetNte2Swimlane_Method, BaseUriProvider, "broker/bta/getNte2Swimlane", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// The execute await runs inside the constructor argument, so the result is created
			// only after the response arrives.
			return new GetNte2SwimlaneResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
    }
}
