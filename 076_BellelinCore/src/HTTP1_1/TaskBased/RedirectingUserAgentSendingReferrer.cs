/*
 * Adds a Referrer header naming the original request's URI to the redirecting request, after the
 * base class has copied the headers and dropped cross-origin credentials.
 */
using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
	public class RedirectingUserAgentSendingReferrer : RedirectingUserAgent
	{

		public RedirectingUserAgentSendingReferrer(IHttpClient client) : base(client) { }

		protected override IList<HttpHeader> GetHeaderFieldsForRedirectRequest(
			HttpRequest originalRequest,
			HttpResponse responseToOriginalRequest
		)
		{
			IList<HttpHeader> headers = base.GetHeaderFieldsForRedirectRequest(
				originalRequest,
				responseToOriginalRequest
			);

			if(headers is null)
			{
				// The base returns null when the original request had no headers, so a one-item
				// list is made instead.
				headers = new List<HttpHeader>(1);
			}

			headers.Add(new ReferrerHeader() { Referrer = originalRequest.Uri });

			return headers;
		}
	}
}
