/*
 * Wraps an HTTP client and adds a Cache-Control header with no-cache and no-store to a request
 * before it runs, but only when the request has no such header yet; an existing header is left as
 * it is.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.AVR.SDK;

#endregion

namespace Bellelin.TV.AVR.SDK.HTTP
{
    public class AVRUserAgent : DecoratingUserAgent
    {
		#region Constructors

        public AVRUserAgent(IHttpClient httpClient) : base(httpClient)
        {
        }

        #endregion

		#region Methods

        protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? cancellationToken)
        {
            // The base hook runs first, so this step sees its changes; if the base returns null,
            // that null is passed back unchanged.
            request = await base.OnBeforeExecutingRequestAsync(request, cancellationToken).ConfigureAwait(false);
            if (request != null)
            {
                CacheControlRequestHeader cacheControlHeader = request.GetHeader<CacheControlRequestHeader>();
                if (cacheControlHeader == null)
                {
                    cacheControlHeader = new CacheControlRequestHeader() { NoCache = true, NoStore = true };
                    // A request may arrive with a null Headers list, so one is created before the
                    // header is added.
                    if (request.Headers == null)
                        request.Headers = new List<HttpHeader>();
                    request.Headers.Add(cacheControlHeader);
                }
            }
            return request;
        }

		#endregion
    }
}
