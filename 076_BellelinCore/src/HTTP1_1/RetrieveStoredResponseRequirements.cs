/*
 * Answers whether a cached response may or must be used for a request. MayUseAStoredResponse is
 * the negation of MustNotUseAnyStoredResponse, which returns false here. A stored response is
 * required only when the request's Cache-Control header carries only-if-cached.
 */
using System;
using System.Linq;
using Bellelin.Core.Caching;

namespace Bellelin.Core.HTTP1_1
{
	internal class RetrieveStoredResponseRequirements: IRetrieveStoredResponseRequirements<HttpRequest>
	{

		public Boolean MayUseAStoredResponse(HttpRequest request) {
			return (MustNotUseAnyStoredResponse(request) == false);
		}

		public Boolean MustNotUseAnyStoredResponse(HttpRequest request) {
			return (false);
		}

		public Boolean MustUseAStoredResponse(HttpRequest request) {
			return (ContainsCacheControlDirective_OnlyIfCached(request));
		}

		/// <summary>
		/// Only the first Cache-Control request header is checked. Null headers or a failed
		/// conversion leave the result false.
		/// </summary>
		protected virtual Boolean ContainsCacheControlDirective_OnlyIfCached(HttpRequest request) {
			Boolean returnValue = false;

			var requestHeaders = request.Headers;
			if (requestHeaders != null) {
				var requestHeader = requestHeaders.FirstOrDefault(h => h.IsOfHeaderType<CacheControlRequestHeader>());
				if (requestHeader != null) {
					var typedHeader = requestHeader.ConvertToTypedHeaderField<CacheControlRequestHeader>();
					if (typedHeader != null) {
						returnValue = typedHeader.OnlyIfCached;
					}
				}
			}

			return (returnValue);
		}
	}
}
