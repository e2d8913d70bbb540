using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    /// <summary>
    /// Factory for an HTTP request.
    /// </summary>
    internal interface IRequestFactory
    {
        /// <summary>
        /// Creates an HTTP Request.
        /// </summary>
        /// <param name="requestMethod">The request method.</param>
        /// <param name="baseUri">The base URI of the request.</param>
        /// <param name="relativeUri">The relative URI of the request.</param>
        /// <param name="requestParameters">Parameters used for the request.</param>
        /// <param name="contentSubType">The expected content sub type.</param>
        HttpRequest CreateRequest(RequestMethod requestMethod, Uri baseUri, string relativeUri, RequestParametersBase requestParameters, string contentSubType = "xml");
    }
}
