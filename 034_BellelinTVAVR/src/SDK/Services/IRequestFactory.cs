/*
 * Internal contract that builds an HttpRequest from a method, base URI, relative path and
 * parameters; the content subtype defaults to "xml".
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
    internal interface IRequestFactory
    {
        HttpRequest CreateRequest(RequestMethod requestMethod, Uri baseUri, string relativeUri, AVRRequestParametersBase requestParameters, string contentSubType = "xml");
    }
}
