/*
 * Builds an HttpRequest in fixed steps that subclasses can override: create the instance, then set
 * the method, URI, headers and body in that order. By default the result is a GET request to the
 * base URI with no headers or body. The parameters and options are passed to every step for
 * overrides to read.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
	[Obsolete("[2018/10/30]: No factory alternative will be provided, unless really really absolutely required.")]
	public class BaseHttpRequestFactory: IHttpRequestFactory
	{
		/// <summary>
		/// Each later step receives the request made by the first step, so an override can read
		/// whatever the earlier steps set.
		/// </summary>
		public HttpRequest CreateHttpRequest(Uri baseUri, IParameters parameters, IOptions options = null) {
			HttpRequest returnValue = InstantiateHttpRequest(parameters, options);

			SetHttpMethod(returnValue, parameters, options);
			SetEndpointUri(returnValue, baseUri, parameters, options);
			SetHttpHeaders(returnValue, parameters, options);
			SetHttpBody(returnValue, parameters, options);

			return (returnValue);
		}

		protected virtual HttpRequest InstantiateHttpRequest(IParameters parameters, IOptions options = null) {
			return new HttpRequest();
		}

		protected virtual void SetHttpMethod(HttpRequest request, IParameters parameters, IOptions options) {
			request.RequestMethod = RequestMethods.GET;
		}

		protected virtual void SetEndpointUri(HttpRequest request, Uri baseUri, IParameters parameters, IOptions options) {
			request.Uri = baseUri;
		}

		protected virtual void SetHttpHeaders(HttpRequest request, IParameters parameters, IOptions options) { }

		protected virtual void SetHttpBody(HttpRequest request, IParameters parameters, IOptions options) { }
	}
}
