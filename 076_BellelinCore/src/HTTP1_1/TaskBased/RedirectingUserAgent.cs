/*
 * Follows a redirect once a response comes back. When the status is in the 3xx class it waits out
 * any Retry-After delay, builds a new request from the original request and the response, and
 * sends that through the wrapped client. The new request's method, URI, headers and payload each
 * come from a separate virtual method, so a subclass can change one of them alone. With no
 * Location header no new request is made, and the 3xx response is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
	public class RedirectingUserAgent : DecoratingUserAgent
	{
		public RedirectingUserAgent(IHttpClient httpClient) : base(httpClient) { }

		protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(
			HttpRequest request,
			HttpResponse response,
			CancellationToken? token
		)
		{
			response = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);

			if(response.StatusCode.GetClass() == StatusCodeClass.Redirection)
			{
				await HandleHeader_RetryAfter(response).ConfigureAwait(false);

				HttpRequest redirectingRequest = CreateRedirectingRequest(request, response);
				if(null != redirectingRequest)
				{
					response = await base.ExecuteRequest(redirectingRequest, token).ConfigureAwait(false);
				}
			}

			return response;
		}

		protected virtual async Task HandleHeader_RetryAfter(HttpResponse response)
		{
			RetryAfterHeader retryAfterHeader = response.GetHeader<RetryAfterHeader>();
			if(default != retryAfterHeader)
			{
				// A Retry-After of 5 delays 5 seconds before the redirect is built.
				await Task.Delay(TimeSpan.FromSeconds(retryAfterHeader.DelaySeconds)).ConfigureAwait(false);
			}
		}

		protected virtual HttpRequest CreateRedirectingRequest(
			HttpRequest originalRequest,
			HttpResponse responseToOriginalRequest
		)
		{
			HttpRequest redirectingRequest = null;

			RequestMethod redirectingRequestMethod = GetRequestMethodForRedirectRequest(
				originalRequest,
				responseToOriginalRequest
			);
			Uri redirectingRequestUri = GetUriForRedirectRequest(
				originalRequest,
				responseToOriginalRequest
			);
			IList<HttpHeader> redirectRequestHeaders = GetHeaderFieldsForRedirectRequest(
				originalRequest,
				responseToOriginalRequest
			);
			// The payload is carried over only for methods that transfer one, so a POST turned
			// into GET by a 302 sends no body.
			byte[] redirectRequestPayload = redirectingRequestMethod.TransfersPayload ? GetPayloadForRedirectRequest(
				originalRequest,
				responseToOriginalRequest
			) : null;

			// Without a URI the redirect is abandoned, and the caller returns the original
			// response.
			if(null != redirectingRequestUri)
			{
				redirectingRequest = new HttpRequest()
				{
					RequestMethod = redirectingRequestMethod,
					Uri = redirectingRequestUri,
					Headers = redirectRequestHeaders,
					Payload = redirectRequestPayload
				};
			}

			return redirectingRequest;
		}

		protected virtual Uri GetUriForRedirectRequest(HttpRequest request, HttpResponse response)
		{
			Uri returnable;

			var locationHeader = response.GetHeader<LocationHeader>()?.FieldValue;
			if(null == locationHeader)
			{
				return null;
			}

			returnable = new Uri(locationHeader, UriKind.RelativeOrAbsolute);

			if(!returnable.IsAbsoluteUri)
			{
				returnable = new Uri(request.Uri, locationHeader);
			}

			return returnable;
		}

		protected virtual RequestMethod GetRequestMethodForRedirectRequest(
			HttpRequest request,
			HttpResponse response
		)
		{
			// 301 and 302 change only POST to GET; 303 changes every method except HEAD to GET;
			// any other 3xx, such as 307, keeps the original method.
			RequestMethod requestMethod = request.RequestMethod;

			if(response.StatusCode == StatusCodes.MovedPermanently)
			{
				if(request.RequestMethod == RequestMethods.POST)
				{
					requestMethod = RequestMethods.GET;
				}
			}
			else if(response.StatusCode == StatusCodes.Found)
			{
				if(request.RequestMethod == RequestMethods.POST)
				{
					requestMethod = RequestMethods.GET;
				}
			}
			else if(response.StatusCode == StatusCodes.SeeOther && request.RequestMethod != RequestMethods.HEAD)
			{
				requestMethod = RequestMethods.GET;
			}

			return requestMethod;
		}

		protected virtual IList<HttpHeader> GetHeaderFieldsForRedirectRequest(
			HttpRequest request,
			HttpResponse response
		)
		{
			if(null == request.Headers)
			{
				return null;
			}

			// The list is copied so that removing credentials never alters the original request's
			// headers.
			var headers = new List<HttpHeader>(request.Headers);

			Uri redirectingRequestUri = GetUriForRedirectRequest(request, response);
			// A null target URI counts as a different origin, so credentials are stripped then
			// too.
			if(!IsSameOrigin(request.Uri, redirectingRequestUri))
			{
				headers.RemoveAll(IsCredentialHeader);
			}

			return headers;
		}

		private static readonly string[] CredentialHeaderFieldNames = { "Authorization", "Proxy-Authorization", "Cookie" };

		private static bool IsSameOrigin(Uri first, Uri second)
		{
			if(null == first || null == second || !first.IsAbsoluteUri || !second.IsAbsoluteUri)
			{
				return false;
			}

			return string.Equals(first.Scheme, second.Scheme, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(first.Host, second.Host, StringComparison.OrdinalIgnoreCase)
				&& first.Port == second.Port;
		}

		private static bool IsCredentialHeader(HttpHeader header)
		{
			string fieldName = header?.FieldName;
			foreach(string credentialFieldName in CredentialHeaderFieldNames)
			{
				if(string.Equals(fieldName, credentialFieldName, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		protected virtual byte[] GetPayloadForRedirectRequest(HttpRequest request, HttpResponse response)
		{
			// The same array is returned, so both requests share the payload bytes.
			return request.Payload;
		}
	}
}
