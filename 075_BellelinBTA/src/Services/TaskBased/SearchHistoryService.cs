/*
 * Offers one asynchronous call that checks its parameters and builds a getLastSearches request
 * through the inherited request factory and base URI provider. It sends that request via the
 * inherited HTTP client and wraps the reply in GetLastSearchesResult, in the same order as the
 * rental service.
 */
using System;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
using Bellelin.Core.HTTP1_1.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class SearchHistoryService : BTABaseService
	{
		internal SearchHistoryService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory)
		{
		}

		/// <summary>
		/// Get the last searches.
		/// </summary>
		public async virtual Task<GetLastSearchesResult> GetLastSearches (GetLastSearchesRequestParameters requestParameters) 
		{
			if (requestParameters == null)
				throw new ArgumentNullException(nameof(requestParameters));

			// Validation applies only for interfaces the object actually implements; a failing
			// check raises ArgumentException before any request is built.
			if (requestParameters as IValidatable != null && (requestParameters as IValidatable).IsValid() == false)
				throw new ArgumentException("Invalid argument", "requestParameters");

			if (requestParameters as Selberio.Core.IValidatable != null && (requestParameters as Selberio.Core.IValidatable).Validate() == false)
				throw new ArgumentException("Invalid argument", "requestParameters");

			var request = await RequestFactory.CreateRequest(ServiceDescription.GetLastSearches_Method, BaseUriProvider, "broker/bta/getLastSearches", requestParameters, "xml").ConfigureAwait(false);

			// The unchecked response is passed straight to the result constructor.
			var response = await ((IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);
			return new GetLastSearchesResult(response);
		}
	}
}
