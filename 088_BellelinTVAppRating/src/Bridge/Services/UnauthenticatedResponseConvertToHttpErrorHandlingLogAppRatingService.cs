namespace Bellelin.TV.AppRating.Bridge.Services
{
	using Bellelin.Core.DecoratorPattern;
	using Bellelin.Core.HTTP1_1;
	using Core = Bellelin.Core;
	using Bellelin.TV.AppRating.Services;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// A decorating handling unauthorized error response by converting it to a 403 Forbidden HTTP response
	/// </summary>
	internal class UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService
		: IDecorator<ILogAppRatingService>, ILogAppRatingService
	{
		/// <summary>
		/// Creates a new instance of <see cref="UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService"/>.
		/// </summary>
		/// <param name="decoratedService">A decorated service.</param>
		/// <exception cref="ArgumentNullException">Thrown in the case a required argument is <c>null</c>.</exception>
		public UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService(ILogAppRatingService decoratedService)
		{
			DecoratedObject = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
		}

		/// <inheritdoc cref="IDecorator{TDecoratedObject}.DecoratedObject" />
		public ILogAppRatingService DecoratedObject { get; }

		/// <inheritdoc cref="ILogAppRatingService.SubmitRating" />
		public async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
			LogAppRatingResult response = await DecoratedObject.SubmitRating(requestParameters, token).ConfigureAwait(false);
			// The status code is rewritten in place on the returned object, so callers see the
			// converted code.
			HandleUnauthenticatedResponse(response.Response);
			return response;
		}

		private void HandleUnauthenticatedResponse(BaseHttpResponse response)
        {
			// Null-conditional access lets a missing response, HTTP response or header fall
			// through without a change.
			var bellelinasresponse = response?.HttpResponse;
			var statusCode = bellelinasresponse?.StatusCode;
			var contentType = bellelinasresponse?.GetHeader<Core.HTTP1_1.ContentTypeHeader>()?.FieldValue;
			// Matches anywhere in the header value, case-insensitively, so "Text/XML;
			// charset=utf-8" also counts.
			bool isContentTypeXML = contentType != null && contentType.IndexOf("text/xml", 0, StringComparison.OrdinalIgnoreCase) >= 0;
			// Only 4xx responses with an XML body are rewritten; for example a 401 with text/xml
			// becomes 403, while a 401 with JSON or a 500 with XML stays unchanged.
			if (statusCode?.GetClass() == Core.HTTP1_1.StatusCodeClass.ClientError && isContentTypeXML)
				response.HttpResponse.StatusCode = Core.HTTP1_1.StatusCodes.Forbidden;
		}
	}
}
