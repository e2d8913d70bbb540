/*
 * Fetches a batch from the BTA broker as a GetBatchResult. GetBatch rejects null or invalid
 * parameters, then builds the request for the fixed batch path while the HTTP client is fetched
 * from its provider. Once both finish, it executes the request and wraps the raw response.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	public class GetBatchResult : RequestResult<BTAHttpResponseGetBatch>
	{
		public GetBatchResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetBatch(httpResponse);
		}
	}

	public class BatchingService : BTABaseService
    {
		/// <summary>
		/// Protected, so only subclasses can build the service from a fixed client and URI; both
		/// are wrapped in ValueProviders.
		/// </summary>
		[Obsolete("Use constructor with IValueProvider<T> instead.")]
		protected BatchingService(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, System.Uri baseUri) : this(new Bellelin.Core.Providers.TaskBased.ValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>(httpClient), new Bellelin.Core.Providers.TaskBased.ValueProvider<System.Uri>(baseUri))
		{ }

		public BatchingService(IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider, IValueProvider<System.Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

		public virtual async Task<GetBatchResult> GetBatch(GetBatchRequestParameters requestParameters)
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			// Parameters that do not implement IValidatable skip this check; those that do and
			// fail throw ArgumentException.
			if (requestParameters is IValidatable validatable && !validatable.Validate())
				throw new ArgumentException("Invalid argument", nameof(requestParameters));

			var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetBatch_Method, BaseUriProvider, "broker/bta/batch", requestParameters, "xml");

			var getHttpClientTask = HttpClientProvider.GetValue();

			await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

			// The await runs inside the constructor argument, so the result is built only after
			// the response arrives.
			return new GetBatchResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
		}
	}
}
