/*
 * Builds the HTTP GET request for fetching one node. It takes a tuple of the request and the
 * service base URI, appends "node" and the node id as path segments, and sets a Sanitize query
 * parameter.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Sylatro.CMS.SDK.Extensions;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class NodeRequestConverter : BaseConverter<Tuple<GetNodeRequest, Uri>, HttpRequest>
    {
        /// <summary>
        /// This is the path segment that comes before the id in every node request URI.
        /// </summary>
        private const string _MethodName = "node";
        #region implemented abstract members of BaseConverter

        protected override HttpRequest Convert(Tuple<GetNodeRequest, Uri> nodeRequestAndUri)
        {
            if (nodeRequestAndUri == null)
            {
                throw new ArgumentNullException(nameof(nodeRequestAndUri));
            }

            // Each tuple item is checked separately, so a tuple with either item null raises
            // ArgumentException instead of failing later with a NullReferenceException.
            if (nodeRequestAndUri.Item1 == null || nodeRequestAndUri.Item2 == null)
            {
                throw new ArgumentException("Please provide both items of the tuple, both the node request and the uri.", nameof(nodeRequestAndUri));
            }

            var request = nodeRequestAndUri.Item1;
            var serviceUri = nodeRequestAndUri.Item2;

            serviceUri = AddParametersToUri(request, serviceUri);

            var httpRequest = new HttpRequest
            {
                Uri = serviceUri,
                RequestMethod = RequestMethods.GET,
                Version = HttpVersion.Http1_1
            };

            return httpRequest;
        }

        #endregion implemented abstract members of BaseConverter

        #region AddParametersToUri

        private Uri AddParametersToUri(GetNodeRequest request, Uri serviceUri)
        {
            // For Id 42, the segments "node" and "42" are appended to the service URI through the
            // Append extension.
            var uri = serviceUri.Append(new[] { _MethodName, request.Id.ToString() });
            // The text of Sanitize is escaped so that reserved characters cannot break the query.
            // For example, a value whose text is "a b" becomes "a%20b".
            var escapedSanitize = Uri.EscapeDataString(request.Sanitize.ToString());

            var queryParameters = $"Sanitize={escapedSanitize}";

            // Setting Query replaces any query already on the URI, so parameters carried by the
            // service URI are dropped and only Sanitize remains.
            var uriBuilder = new UriBuilder(uri)
            {
                Query = queryParameters
            };

            return uriBuilder.Uri;
        }
        #endregion
    }
}
