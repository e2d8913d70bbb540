/*
 * Wraps an HTTP operation so that, once its response arrives, a converter may replace it with a
 * richer response type. When the converter declines by returning null, the original response
 * passes through unchanged.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.HTTP
{
    /// <summary>
    /// This intervention allows conversion of an http response into another type based on parsing the cached payload bytes
    /// </summary>
    public class OnAfterHttpResponseConversionInterventionHandler : BaseInterventionHandler<HttpRequest, HttpResponse>
    {
        protected virtual IConverter<HttpResponse, HttpResponse> HttpResponseToExtendedHttpResponseConverter { get; }

        public OnAfterHttpResponseConversionInterventionHandler(IConverter<HttpResponse, HttpResponse> httpResponseToExtendedHttpResponseConverter)
        {
            HttpResponseToExtendedHttpResponseConverter = httpResponseToExtendedHttpResponseConverter ?? throw new ArgumentNullException(nameof(httpResponseToExtendedHttpResponseConverter));
        }

        protected override IValueProvider<HttpResponse> OnAfterOperation(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operation, Task onOperation)
        {
            // Nothing runs here yet: the conversion happens only when a caller asks for the value,
            // after awaiting the wrapped operation with the same cancellation token.
            return new ValueProvider<HttpResponse>(
                async cancellationToken =>
                {
                    var rawHttpResponse = await operation.GetValue(cancellationToken).ConfigureAwait(false);
                    var convertedHttpResponse = HttpResponseToExtendedHttpResponseConverter.Convert(rawHttpResponse);
                    // For example, the XML converter returns null for a JSON content type, so the
                    // raw response is returned.
                    var httpResponseToReturn =  convertedHttpResponse ?? rawHttpResponse;
                    return httpResponseToReturn;
                });
        }
    }
}
