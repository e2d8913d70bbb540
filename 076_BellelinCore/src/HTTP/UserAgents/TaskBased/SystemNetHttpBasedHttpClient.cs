/*
 * Executes requests through a System.Net.Http HttpClient. Each HttpRequest is converted to an
 * HttpRequestMessage, sent with the full response body read, and the reply is converted back to an
 * HttpResponse. The underlying HttpClient is created lazily by the injected factory on first send,
 * and it is disposed only if it was ever created. Cancellation propagates to the caller, while any
 * other send failure becomes a shared 503 Service Unavailable response.
 */
using System;
using System.Net.Http;
using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.Core.HTTP.UserAgents.TaskBased
{
	public class SystemNetHttpBasedHttpClient : BaseUserAgent, IDisposable {
		/// <summary>
		/// This static response is shared, so every send failure other than cancellation returns
		/// this same instance.
		/// </summary>
		private static readonly HttpResponse _ServiceUnavailableResponse = new HttpResponse { Version = HttpVersions.Http1_1, StatusCode = StatusCodes.ServiceUnavailable };
		private readonly Lazy<HttpClient> _HttpClient;

		public SystemNetHttpBasedHttpClient() :
			this(new ToHttpRequestMessageConverter(), new FromHttpResponseMessageConverter()) { }

		public SystemNetHttpBasedHttpClient(Conversion.IConverter<HttpRequest, HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter) :
			this(toHttpRequestMessageConverter, fromHttpResponseMessageConverter, new FactoryOfNewableType<HttpClient>()) { }

		public SystemNetHttpBasedHttpClient(IFactory<HttpClient> nativeHttpClientFactory) :
			this(new ToHttpRequestMessageConverter(), new FromHttpResponseMessageConverter(), nativeHttpClientFactory) { }

		public SystemNetHttpBasedHttpClient(Conversion.IConverter<HttpRequest, HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter, IFactory<HttpClient> nativeHttpClientFactory) { 
			if (toHttpRequestMessageConverter == null)
				throw new ArgumentNullException("toHttpRequestMessageConverter");
			if (fromHttpResponseMessageConverter == null)
				throw new ArgumentNullException("fromHttpResponseMessageConverter");
			if (nativeHttpClientFactory == null)
				throw new ArgumentNullException("nativeHttpClientFactory");

			ToHttpWebRequestConverter = toHttpRequestMessageConverter;
			FromHttpWebResponseConverter = fromHttpResponseMessageConverter;
			NativeHttpClientFactory = nativeHttpClientFactory;

			// ExecutionAndPublication ensures that concurrent first requests create exactly one
			// HttpClient through the factory.
			_HttpClient = new Lazy<HttpClient>(() => NativeHttpClientFactory.Create(), LazyThreadSafetyMode.ExecutionAndPublication);
		}
		
		protected virtual HttpClient HttpClient { get { return _HttpClient.Value; } }
		protected IFactory<HttpClient> NativeHttpClientFactory { get; }

		protected Conversion.IConverter<HttpRequest, HttpRequestMessage> ToHttpWebRequestConverter { get; }
		protected Conversion.IConverter<HttpResponseMessage, HttpResponse> FromHttpWebResponseConverter { get; }
		
		protected virtual HttpClient InstantiateHttpClient() { return NativeHttpClientFactory.Create(); }
		/// <summary>
		/// IsValueCreated is checked first so that disposal never forces the factory to build a
		/// client only to dispose it.
		/// </summary>
		protected virtual void Dispose() {
			if (_HttpClient.IsValueCreated) {
				_HttpClient.Value.Dispose();
			}
		}

		protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token) {
			// Conversion happens outside the try, so a converter exception reaches the caller
			// instead of becoming a 503.
			var message = ConvertRequest(request);
			HttpResponseMessage response;
			try {
				response = (await SendRequest(message, token)
					.ConfigureAwait(false)
				);
			} catch (OperationCanceledException) {
				throw;
			} catch (AggregateException ae) {
				// A cancellation buried in an AggregateException is unwrapped and rethrown, so
				// callers still see OperationCanceledException; other aggregates are rethrown as
				// they are.
				var innerException = ae.Flatten().InnerExceptions.FirstOrDefault(e => (e is OperationCanceledException));
				if (innerException == null) throw;
				throw innerException;
			} catch {
				// Any other failure, such as a network error, leaves response null, so a 503 is
				// returned instead of an exception.
				response = null;
			}
			return response == null ? _ServiceUnavailableResponse : FromHttpWebResponseConverter.Convert(response);
		}

		protected virtual HttpRequestMessage ConvertRequest(HttpRequest request) {
			return ToHttpWebRequestConverter.Convert(request);
		}
		protected virtual HttpResponse ConvertResponse(HttpResponseMessage message) {
			return FromHttpWebResponseConverter.Convert(message);
		}
		protected virtual Task<HttpResponseMessage> SendRequest(HttpRequestMessage message, CancellationToken? token) {
			const HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead;
			// A null token selects the overload without a token; ResponseContentRead means the
			// task completes only after the whole body is buffered.
			return (token == null ? HttpClient.SendAsync(message, completionOption) : HttpClient.SendAsync(message, completionOption, token.Value));
		}

		void IDisposable.Dispose() {
			Dispose();
		}
	}
}
