/*
 * Builds an HttpRequest from a given request method and resource URI.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sports.SDK.Services
{
    public interface IRequestFactory
    {
        HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri);
    }
}
