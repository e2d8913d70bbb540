/*
 * Internal factory contract that builds an HttpRequest from a request method and a URI.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TVBoot.SDK.Services
{
    internal interface IRequestFactory
    {
        HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri);
    }
}
