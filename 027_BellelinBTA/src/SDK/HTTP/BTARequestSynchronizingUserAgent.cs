using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.BTA.SDK.HTTP
{
    /// <summary>
    /// Merges identical back-to-back registerDevice and updateDevice calls, and also anything the
    /// base class already allows to merge.
    /// </summary>
    public class BTARequestSynchronizingUserAgent : RequestSynchronizingUserAgent
    {
        public class SynchronizablePath
        {
            public string Path
            {
                get;
                set;
            }
        }


       /// <summary>
       /// Each path is compared for exact equality with the request's AbsolutePath, so a query
       /// string or trailing slash here would never match.
       /// </summary>
       private static readonly IEnumerable<SynchronizablePath> _DefaultSynchronizablePaths = new SynchronizablePath[]
        {
            new SynchronizablePath()
            {
                Path = "/broker/bta/registerDevice",
            },
            new SynchronizablePath()
            {
                Path = "/broker/bta/updateDevice",
            },
        };

        /// <summary>
        /// Constructor that sets up this instance to synchronize back-to-back executions of identical register device
        /// and update device requests. Identical register device requests and identical update device requests are
        /// synchronized with other equivalent requests, but register device requests and update device requests are
        /// not synchronized with one another.
        /// </summary>
        /// <param name="httpClient">Decorated http client</param>
        /// <param name="syncContexts">Synchronization contexts</param>
        /// <remarks>
        /// For a more customizable behavior, see alternate constructor that accepts a provider with
        /// the synchronizable paths.
        /// </remarks>
        public BTARequestSynchronizingUserAgent(IHttpClient httpClient, SynchronizationContexts syncContexts)
            : this(new ValueProvider<IEnumerable<SynchronizablePath>>(() => _DefaultSynchronizablePaths), httpClient, syncContexts)
        { }

        /// <summary>
        /// Constructor that sets up this instance to synchronize back-to-back executions of register device
        /// and update device requests that are equivalent to ones that are retrieved from the passed provider.
        /// The paths of the requests that should be considered matching are supplied by the passed provider.
        /// </summary>
        /// <param name="synchronizablePathsProvider">Value provider that provides the list of paths for requests that should be synchronized</param>
        /// <param name="httpClient">Decorated http client</param>
        /// <param name="syncContexts">Synchronization contexts</param>
        /// <remarks>
        /// The list of synchronizable paths should be requested and cached by the provider as the provider
        /// can get called multiple times even for one operation and requests are not guaranteed to be independent
        /// of each other.
        /// </remarks>
        public BTARequestSynchronizingUserAgent(IValueProvider<IEnumerable<SynchronizablePath>> synchronizablePathsProvider, IHttpClient httpClient, SynchronizationContexts syncContexts)
            : base(httpClient, syncContexts)
        {
            // A null provider fails here, at construction, rather than at the first request.
            SynchronizablePathsProvider = synchronizablePathsProvider ?? throw new ArgumentNullException(nameof(synchronizablePathsProvider));
        }

        protected virtual IValueProvider<IEnumerable<SynchronizablePath>> SynchronizablePathsProvider
        {
            get;
        }

        protected override bool IsAllowedToSynchronizeWithEquivalentRequests(HttpRequest request)
        {
            // A null request or Uri yields a null path, which falls through to the base decision
            // instead of matching.
            var uriPath = request?.Uri?.AbsolutePath;

            // The provider is asked again on every request, so a costly provider should cache its
            // list.
            if ((uriPath != null) && SynchronizablePathsProvider.GetValue().Any(x => x.Path == uriPath))
                return true;

            return base.IsAllowedToSynchronizeWithEquivalentRequests(request);
        }

        /// <summary>
        /// Keys requests by URI, method, body and headers but without clientDateTime, so two calls
        /// that differ only in send time still merge.
        /// </summary>
        public class BTASynchronizationContexts : SynchronizationContexts
        {
            protected override string GetKey(HttpRequest request)
            {
                var request1 = request;
                ClientDateTimeHeader clientDataTimeHeader;

                // The request is copied rather than edited so the clientDateTime header still goes
                // out on the wire.
                if (request?.Headers != null && (clientDataTimeHeader = request.GetHeader<ClientDateTimeHeader>()) != null)
                {
                    request1 = new HttpRequest()
                    {
                        Uri = request.Uri,
                        RequestMethod = request.RequestMethod,
                        Payload = request.Payload,
                        Headers = request.Headers.Where(h => h.FieldName != clientDataTimeHeader.FieldName).ToList(),
                    };
                }


                var bodyOfRequest = request1.PayloadAsString();
                // Headers are joined in order with no separator, so the same headers in a
                // different order produce a different key.
                var headers = request1.Headers != null ? string.Join(string.Empty, request1.Headers) : null;
                // Example key: base key, then "|", then the body, then "|", then the joined
                // headers.
                return base.GetKey(request1) + "|" + bodyOfRequest + "|" + headers;
            }
        }
    }
}
