/*
 * Builds an HttpRequest from a base URI and parameters, with options optional and null by default.
 * It is marked obsolete, so any use draws a compiler warning.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    [Obsolete("[2018/11/07]: No factory alternative will be provided, unless really really absolutely required.")]
    public interface IHttpRequestFactory
    {
        HttpRequest                         CreateHttpRequest(Uri baseUri, IParameters parameters, IOptions options = null);
    }
}
