/*
 * Wraps an HttpClient adapter so that its underlying client can be dropped and rebuilt, each time
 * with a new message handler from the supplied factory.
 */
namespace Bellelin.TV.Application.Application
{
	using System;
	using System.Net.Http;

	using Bellelin.Core.Conversion;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.Core.HTTP1_1.Framework.TaskBased;
	using Bellelin.Core.HTTP.UserAgents.TaskBased;

	class System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction : System_Net_Http_HttpClient_HttpClient_WithMessageHandler
	{
		private HttpClient _HttpClient;

		private readonly Func < System.Net.Http.HttpMessageHandler > _HttpMessageHandlerFunc;
		#region Constructors

		/// <summary>
		/// The factory is invoked once here to give the base class a handler, and again for every
		/// client this class instantiates.
		/// </summary>
		public System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction( Func < System.Net.Http.HttpMessageHandler > httpMessageHandlerFunc )
			:
			base( httpMessageHandlerFunc.Invoke() )
		{
			_HttpMessageHandlerFunc = httpMessageHandlerFunc;
		}

		public System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction
		(
			Func<System.Net.Http.HttpMessageHandler> httpMessageHandlerFunc
			, IConverter < HttpRequest
			  , HttpRequestMessage > toHttpRequestMessageConverter
			, IConverter < HttpResponseMessage
			  , HttpResponse > fromHttpResponseMessageConverter
		)
			:
			base( httpMessageHandlerFunc.Invoke(), toHttpRequestMessageConverter, fromHttpResponseMessageConverter )
		{
			_HttpMessageHandlerFunc = httpMessageHandlerFunc;
		}

		#endregion

		/// <summary>
		/// The client is created on first access and reused until ResetHttpClient clears it; the
		/// next access then builds a new client.
		/// </summary>
		protected override HttpClient HttpClient => _HttpClient ?? (_HttpClient = InstantiateHttpClient());

		protected override HttpClient InstantiateHttpClient() => new HttpClient(_HttpMessageHandlerFunc());

		public void ResetHttpClient() => _HttpClient = null;
	}
}
