/*
 * Hooks only the after-operation stage of the intervention flow, returning a new value provider
 * that chains the original response provider into the converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Threading.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.HTTP
{
	/// <summary>
	/// An intervention handler that converts an http response after it has been received.
	/// This intervention handler should be used in combination with the <see cref="Bellelin.Core.HTTP.TaskBased.InterveningUserAgent"/>
	/// </summary>
	public class OnAfterHttpResponseConversionInterventionHandler : BaseInterventionHandler<HttpRequest, HttpResponse>
	{
		/// <summary>
		/// Converter that may return a richer response; a null result means the original response
		/// is kept.
		/// </summary>
		protected virtual IConverter<HttpResponse, HttpResponse> HttpResponseToExtendedHttpResponseConverter { get; }

		public OnAfterHttpResponseConversionInterventionHandler(IConverter<HttpResponse, HttpResponse> httpResponseToExtendedHttpResponseConverter)
		{
			HttpResponseToExtendedHttpResponseConverter = httpResponseToExtendedHttpResponseConverter ?? throw new ArgumentNullException(nameof(httpResponseToExtendedHttpResponseConverter));
		}

		protected override IValueProvider<HttpResponse> OnAfterOperation(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operation, Task onOperation)
		{
			// Nothing runs until GetValue is called on the returned provider, and the cancellation
			// token from that call is passed to the original operation.
			return new ValueProvider<HttpResponse>(async (cancellationToken) =>
			{
				var response = await operation.GetValue(cancellationToken).ConfigureAwait(false);
				// For example, the XML converter returns null for a JSON response, so the original
				// response is returned unchanged.
				return HttpResponseToExtendedHttpResponseConverter.Convert(response) ?? response;
			});
		}
	}

}
