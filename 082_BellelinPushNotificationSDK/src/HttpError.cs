/*
 * Adapts an HTTP response into an IError, using the numeric status code as the error type and the
 * reason phrase as the message. Id and StackTrace are left for subclasses to set.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.PushNotification.SDK
{
	public class HttpError : IError
	{
		private readonly HttpResponse _httpResponse;

		public HttpError(HttpResponse httpResponse)
		{
			_httpResponse = httpResponse ?? throw new ArgumentNullException(nameof(httpResponse));
		}
		/// <summary>
		/// Without a response, Type and Message return null through the null-conditional reads.
		/// </summary>
		public HttpError()
		{
		}

		protected virtual string Id { get; set; }

		protected virtual string Type => _httpResponse?.StatusCode.Code.ToString();

		protected virtual string Message => _httpResponse?.StatusCode.ReasonPhrase;

		protected virtual string StackTrace { get; set; }

		string IError.Id => Id;

		string IError.Type => Type;

		string IError.Message => Message;

		string IError.StackTrace => StackTrace;
	}
}
