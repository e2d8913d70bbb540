/*
 * Turns a GetSchedulerRequest, paired with a service base Uri, into an HTTP/1.1 GET request for
 * the scheduler endpoint. Convert first rejects a null tuple or a null item. AddParametersToUri
 * then appends "scheduler" and the request id as path segments and sets a query of Language,
 * Environment and Sanitize. Each query value is the ToString of its request property,
 * percent-escaped.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Sylatro.CMS.SDK.Extensions;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class SchedulerRequestConverter : BaseConverter<Tuple<GetSchedulerRequest, Uri>, HttpRequest>
    {
        private const string _MethodName = "scheduler";
        protected override HttpRequest Convert(Tuple<GetSchedulerRequest, Uri> schedulerRequestAndUri)
        {
            if (schedulerRequestAndUri == null)
            {
                throw new ArgumentNullException(nameof(schedulerRequestAndUri));
            }

            if (schedulerRequestAndUri.Item1 == null || schedulerRequestAndUri.Item2 == null)
            {
                throw new ArgumentException(
                    "Please provide both items of the tuple, both the scheduler request and the uri.",
                    nameof(schedulerRequestAndUri));
            }

            GetSchedulerRequest request = schedulerRequestAndUri.Item1;
            Uri uri = schedulerRequestAndUri.Item2;
            uri = AddParametersToUri(request, uri);

            return new HttpRequest
            {
                Uri = uri,
                RequestMethod = RequestMethods.GET,
                Version = HttpVersion.Http1_1
            };
        }

        private Uri AddParametersToUri(GetSchedulerRequest request, Uri serviceUri)
        {
            Uri baseUri = serviceUri.Append(_MethodName, request.Id.ToString());
            // Escaping stops values that contain spaces, '&' or '=' from breaking the query; for
            // example, "a&b" becomes "a%26b".
            string escapedLanguageParameterValue = Uri.EscapeDataString(request.Language.ToString());
            string escapedEnvironmentParameterValue = Uri.EscapeDataString(request.Environment.ToString());
            string escapedSanitizeParameterValue = Uri.EscapeDataString(request.Sanitize.ToString());

            var queryString = $"Language={escapedLanguageParameterValue}&Environment={escapedEnvironmentParameterValue}&Sanitize={escapedSanitizeParameterValue}";

            // Setting Query replaces any query already on the base Uri instead of merging with it.
            UriBuilder uriBuilder = new UriBuilder(baseUri)
            {
                Query = queryString
            };

            return uriBuilder.Uri;
        }
    }
}
