/*
 * Fetches the last-searches data from the broker. GetLastSearches validates the parameters, builds
 * an HTTP request through overridable steps, sends it through the shared HttpClient and wraps the
 * response in a LastSearchesResult. The build, URI and parse steps are virtual, so a subclass can
 * change the path, the request or the parsing without touching validation or sending. The
 * HttpClient, BaseUriProvider and RequestFactory used here come from the base service and are set
 * by the constructor.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class LastSearchesService : BTABaseService
	{


		internal
		LastSearchesService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
		:
		base(httpClient, baseUriProvider, requestFactory)
		{

		}

		public
		virtual
		async
		System.Threading.Tasks.Task<LastSearchesResult>
		GetLastSearches(LastSearchesRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
		{

			#region Argument Validation

			if(requestParameters == null)
			{
				throw new ArgumentNullException(nameof(requestParameters));
			}

			// The as-cast yields null for types that don't implement this IValidatable, and null
			// == false is false, so only parameters that implement it and report invalid are
			// rejected.
			if((requestParameters as IValidatable)?.IsValid() == false)
			{
				throw new ArgumentException("Invalid argument", nameof(requestParameters));
			}

            // A second, separate validation interface is checked the same way, so parameters
            // implementing both must pass both.
            if ((requestParameters as Selberio.Core.IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            #endregion

            var request = await BuildLastSearchesHttpRequest(requestParameters).ConfigureAwait(false);

			// The field is cast to IHttpClient to reach its ExecuteRequest, and the optional token
			// is passed along unchanged.
			var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

			return ParseLastSearchesResponse(response);
		}

		protected
		virtual
		System.Threading.Tasks.Task<HttpRequest>
		BuildLastSearchesHttpRequest(LastSearchesRequestParameters requestParameters)
		{
			var requestUri = BuildLastSearchesUri(requestParameters);
			// The request is built as XML from the service method descriptor, the base URI
			// provider, the relative path and the parameters.
			return RequestFactory.CreateRequest(ServiceDescription.LastSearches_Method, BaseUriProvider, requestUri, requestParameters, "xml");
		}

		protected
		virtual
		string
		BuildLastSearchesUri(LastSearchesRequestParameters requestParameters)
		{
			// The relative path is fixed and ignores the parameters, which reach the request only
			// through CreateRequest.
			return "broker/bta/lastSearches";
		}

		protected
		virtual
		LastSearchesResult
		ParseLastSearchesResponse(HttpResponse response)
		{
			return new LastSearchesResult(response);
		}

		protected
		virtual
		System.Threading.Tasks.Task<HttpResponse>
		ExecuteRequest(IHttpClient httpClient, HttpRequest request, System.Threading.CancellationToken? cancellationToken)
		{
			return httpClient.ExecuteRequest(request, cancellationToken);
		}
	}

}
