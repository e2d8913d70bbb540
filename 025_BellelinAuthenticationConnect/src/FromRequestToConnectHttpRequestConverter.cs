/*
 * Turns a Connect-library Request that wraps an HttpWebRequest into a ConnectHttpRequest that runs
 * through the given HTTP client. It copies the URI, the request method and the headers. A source
 * without an HttpWebRequest gets no instance from CreateInstance, and CopyValues leaves it
 * untouched.
 */
using System;
using System.Linq;

using Selberio.Core;

using Bellelin.Authentication.Connect.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Authentication.Connect
{
    /// <summary>
    /// Yeah yeah I know. We're talking about Connect here so you shouldn't expect anything sane.
    /// </summary>
    /// <seealso cref="Bellelin.Core.BaseConverter{TSource,TDestination}" />
    [Obsolete(@"2018/09/29: Can be removed after refactoring of the Connect Integration AuthenticationService")]
    internal class FromRequestToConnectHttpRequestConverter : Bellelin.Core.Conversion.ValueCopyingBaseConverter<Request, ConnectHttpRequest>
    {
        private readonly IHttpClient _HttpClient;

        public FromRequestToConnectHttpRequestConverter(IHttpClient httpClient)
        {
            // A null client is rejected here, so every ConnectHttpRequest this converter creates
            // has a client to execute through.
            _HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        protected override void CopyValues(Request source, ConnectHttpRequest destination)
        {
            if (source?.HttpWebRequest == null || destination == null)
            {
                return;
            }

            destination.Uri = source.HttpWebRequest.RequestUri;

            // The match ignores case, so "get" finds GET. First throws if no understood method
            // matches.
            destination.RequestMethod = RequestMethods.UnderstoodRequestMethods.First(m => string.Compare(m.Token.Value, source.HttpWebRequest.Method, StringComparison.OrdinalIgnoreCase) == 0);

            if (source.HttpWebRequest.Headers != null)
            {
                // Each header key becomes one HttpHeader, and this replaces any headers the
                // destination already had.
                destination.Headers = source.HttpWebRequest.Headers.AllKeys.Select(h => new HttpHeader(h, source.HttpWebRequest.Headers[h])).ToList();
            }
        }

        protected override ConnectHttpRequest CreateInstance(Request source)
        {
            return source?.HttpWebRequest == null ? null : new ConnectHttpRequest(_HttpClient);
        }
    }
}
