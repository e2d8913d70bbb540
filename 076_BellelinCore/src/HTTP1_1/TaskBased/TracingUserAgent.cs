/*
 * Logs a text form of each request before it goes to the inner client and of each response after
 * it returns, through a log service. Two converters turn requests and responses into strings; the
 * shorter constructor supplies default converters that put a direction marker in front of the
 * message's own string form. Each hook runs the base hook first and logs the value it returns, so
 * the logged request or response is exactly the one passed on.
 */
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;

namespace Bellelin.Core.HTTP1_1.TaskBased {
	/// <summary>
	/// This implementation of the <see cref="IHttpClient"/> interface is a wrapper around an inner 
	/// http client which prints requests and responses to an output of choice.
	/// </summary>
	public class TracingUserAgent : DecoratingUserAgent {
		
		public TracingUserAgent(IHttpClient httpClient, ILogService<string> logService, IConverter<HttpRequest, string> httpRequestRepresenter, IConverter<HttpResponse, string> httpResponseRepresenter) : base(httpClient) {
			// All three dependencies are checked here, so the hooks use them without further null
			// checks.
			LogService = logService ?? throw new System.ArgumentNullException(nameof(logService));
			HttpRequestRepresenter = httpRequestRepresenter ?? throw new System.ArgumentNullException(nameof(httpRequestRepresenter));
			HttpResponseRepresenter = httpResponseRepresenter ?? throw new System.ArgumentNullException(nameof(httpResponseRepresenter));
		}

		public TracingUserAgent(IHttpClient httpClient, ILogService<string> logService) : this(httpClient, logService, new DefaultHttpRequestRepresenter(), new DefaultHttpResponseRepresenter()) { }

		protected virtual ILogService<string> LogService { get; }

		protected virtual IConverter<HttpRequest, string> HttpRequestRepresenter { get; }

		protected virtual IConverter<HttpResponse, string> HttpResponseRepresenter { get; }

		protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token) {
			// The base hook runs before logging, so the log shows the request as that hook left
			// it.
			request = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);
			var stringRepresentation = HttpRequestRepresenter.Convert(request);

			LogService.Log(stringRepresentation);

			return request;
		}

		protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token) {
			response = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
			var stringRepresentation = HttpResponseRepresenter.Convert(response);

			LogService.Log(stringRepresentation);

			return response;
		}

		internal class DefaultHttpRequestRepresenter : IConverter<HttpRequest, string> {
			string IConverter<HttpRequest, string>.Convert(HttpRequest request) {
				var content = $"===> Request ===>\n{request}";

				// The payload text is appended directly after the request's string form, with no
				// separator, and only when a payload exists.
				if (request.Payload != null) {
					content += request.PayloadAsString();
				}

				return content;
			}
		}

		internal class DefaultHttpResponseRepresenter : IConverter<HttpResponse, string> {
			string IConverter<HttpResponse, string>.Convert(HttpResponse response) {
				// Unlike the request form, no payload text is added here.
				return $"<=== Response <===\n{response}";
			}
		}
	}
}
