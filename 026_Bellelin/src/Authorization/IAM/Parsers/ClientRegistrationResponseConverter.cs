using System;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

using Bellelin.Authorization.IAM.ClientRegistration;

namespace Bellelin.Authorization.IAM.Parsers
{
	/// <summary>
	/// Implements a component able to convert an instance of type <see cref="HttpResponse"/> 
	/// into an object of type <see cref="ClientRegistrationResponse"/>.
	/// </summary>
	public class ClientRegistrationResponseConverter : BaseConverter<HttpResponse, ClientRegistrationResponse>
	{
		/// <summary>
		/// Gets the converter that can parse a message in response to a successfully handled client registration request.
		/// </summary>
		protected virtual IConverter<HttpResponse, ClientRegistrationSuccessResponse> SuccessResponseConverter { get; }

		/// <summary>
		/// Gets the converter that can parse a message in response to an unsuccessful client registration request.
		/// </summary>
		protected virtual IConverter<HttpResponse, ClientRegistrationErrorResponse> ErrorResponseConverter { get; }

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationResponseConverter"/> with the provided
		///		success and error response converter.
		/// </summary>
		/// <param name="successResponseConverter">
		///		The converter that can parse a message in response to a successfully handled client registration request.
		/// </param>
		/// <param name="errorResponseConverter">
		///		The converter that can parse a message in response to an unsuccessful client registration request.
		/// </param>
		public ClientRegistrationResponseConverter(
			IConverter<HttpResponse, ClientRegistrationSuccessResponse> successResponseConverter,
			IConverter<HttpResponse, ClientRegistrationErrorResponse> errorResponseConverter)
		{
			SuccessResponseConverter = successResponseConverter ?? throw new ArgumentNullException(nameof(successResponseConverter));
			ErrorResponseConverter = errorResponseConverter ?? throw new ArgumentNullException(nameof(errorResponseConverter));
		}

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationResponseConverter"/>.
		/// </summary>
		public ClientRegistrationResponseConverter()
			: this(
				successResponseConverter: new ClientRegistrationSuccessResponseConverter(),
				errorResponseConverter: new ClientRegistrationErrorResponseConverter())
		{
		}

		/// <summary>
		/// Method implementing the actual <see cref="IConverter{TSource, TTarget}"/> conversion operation.
		/// </summary>
		/// <param name="source">Is the object from which an object of type <see cref="ClientRegistrationResponse"/> is derived.</param>
		/// <returns>An object of type <see cref="ClientRegistrationResponse"/>.</returns>
		protected override ClientRegistrationResponse Convert(HttpResponse source)
		{
			// The status code picks the converter. Each converter checks the code again on its
			// own, so the sets here must stay within what each one accepts.
			if (object.Equals(source.StatusCode, StatusCodes.BadRequest) || object.Equals(source.StatusCode, StatusCodes.Unauthorized))
			{
				// 400 and 401 are error replies. Their body is parsed as a registration error, not
				// as the OAuth2 error form.
				return this.ErrorResponseConverter.Convert(source);
			}
			else if (object.Equals(source.StatusCode, StatusCodes.OK) || object.Equals(source.StatusCode, StatusCodes.Created))
			{
				// 200 and 201 are both taken as a successful registration.
				return this.SuccessResponseConverter.Convert(source);
			}
			else
			{
				// Any other status, such as a redirect or a 5xx, is not turned into a result, and
				// the caller sees this exception.
				throw new NotSupportedException($"Response status code {source.StatusCode} not supported.");
			}
		}
	}
}
