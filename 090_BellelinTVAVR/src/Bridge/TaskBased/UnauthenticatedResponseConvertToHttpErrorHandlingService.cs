using System;
using DecoratorPattern = Bellelin.Core.DecoratorPattern;
using HTTP1_1 = Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	using Services = Bellelin.TV.AVR.SDK.Services;
	/// <summary>
	///     This UnauthenticatedResponseConvertToHttpErrorHandlingService decorator changes the response's HTTP status code into forbidden in case it received
	///     content type indicating HTML.
	/// </summary>
	/// <typeparam name="TService">The type of the decorated object</typeparam>
	internal class UnauthenticatedResponseConvertToHttpErrorHandlingService<TService> : DecoratorPattern.IDecorator<TService>
	{
		/// <summary>
		///     Constructor.
		/// </summary>
		/// <param name="decoratedService">The service to be decorated</param>
		protected UnauthenticatedResponseConvertToHttpErrorHandlingService(TService decoratedService)
		{
			// The null test uses == so it works for an unconstrained TService; for a value type it
			// is never true.
			if (decoratedService == null)
				throw new ArgumentNullException(nameof(decoratedService));
			DecoratedObject = decoratedService;
		}

		/// <summary>
		///     If the response is text/html, it will be replaced by 403 status code.
		/// </summary>
		/// <param name="response">Response to be handled</param>
		protected void HandleUnauthenticatedResponse(Services.AVRBaseHttpResponse response)
		{
			// Get Response's HTTP 1.1 response.
			HTTP1_1.HttpResponse httpResponse1_1 = response?.HttpResponse;
			// Check the Status Code class.
			HTTP1_1.StatusCode statusCode = httpResponse1_1?.StatusCode;
			// Check if the Content-Type header indicates a content that is supposed to be text/html, from any class.
			string contentType = httpResponse1_1?.GetHeader<HTTP1_1.ContentTypeHeader>()?.FieldValue;
			// This is a substring match, so a header such as "text/html; charset=utf-8" also
			// counts. A missing header leaves contentType null, the comparison is false, and
			// nothing is changed.
			bool isTextHtml = contentType?.IndexOf("text/html", StringComparison.OrdinalIgnoreCase) >= 0;
			// Only 2xx replies are rewritten to 403; error statuses carrying HTML are left as they
			// are. A null response or status also skips the change.
			if (statusCode?.GetClass() == HTTP1_1.StatusCodeClass.Successful && isTextHtml)
			{
				// Change the response status code.
				httpResponse1_1.StatusCode = HTTP1_1.StatusCodes.Forbidden;
			}
		}

		#region IDecorator<TService> Members

		/// <summary>
		///     The embedded object.
		/// </summary>
		public virtual TService DecoratedObject { get; }

		#endregion
	}
}
