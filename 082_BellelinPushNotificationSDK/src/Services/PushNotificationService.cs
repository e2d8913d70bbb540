/*
 * Performs a registration from start to finish. It converts the request to an HTTP request,
 * executes it through the client cast to IHttpClient, and converts the response into an IResult.
 * The steps run in that order with no error handling here, so any exception from conversion or
 * transport reaches the caller.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.PushNotification.SDK.Http;
using Bellelin.PushNotification.SDK.Register.Models;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.PushNotification.SDK.Services
{
	internal class PushNotificationService
	{
		public PushNotificationService(HttpClient httpClient, IConverter<HttpResponse, IResult> httpResponseConverter, IConverter<RegisterRequest, HttpRequest> registerRequestConverter)
		{
			HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
			HttpResponseConverter = httpResponseConverter ?? throw new ArgumentNullException(nameof(httpResponseConverter));
			RegisterRequestConverter = registerRequestConverter ?? throw new ArgumentNullException(nameof(registerRequestConverter));
		}

		protected virtual HttpClient HttpClient { get; }

		protected virtual IConverter<HttpResponse, IResult> HttpResponseConverter { get; }

		protected virtual IConverter<RegisterRequest, HttpRequest> RegisterRequestConverter { get; }

		public virtual async Task<IResult> Register(RegisterRequest request, CancellationToken? cancellationToken = null)
		{
			// With the shown converter, a null request yields a null HttpRequest, which is still
			// passed to the client.
			HttpRequest httpRequest = RegisterRequestConverter.Convert(request);

			// ConfigureAwait(false) continues without the captured synchronization context, so the
			// response conversion may run on a thread-pool thread.
			HttpResponse httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);

			// With the shown converter, a null response becomes a null result.
			IResult pushNotificationResult = HttpResponseConverter.Convert(httpResponse);

			return pushNotificationResult;
		}
	}
}
