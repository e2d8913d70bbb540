/*
 * Chooses between the success and error converters by HTTP status code and returns either result
 * typed as the common ClientRegistrationResponse base. Status 400 or 401 goes to the error
 * converter and 200 or 201 goes to the success converter. Each of those converters then rechecks
 * the status and content type itself. The parameterless constructor wires in the default instances
 * of both converters.
 */
using System;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authorization.IAM.Parsers
{
	public class ClientRegistrationResponseConverter
		: BaseConverter<HttpResponse, ClientRegistrationResponse>
	{
		public ClientRegistrationResponseConverter(
			IConverter<HttpResponse, ClientRegistrationSuccessResponse> successResponseConverter,
			IConverter<HttpResponse, ClientRegistrationErrorResponse> errorResponseConverter)
		{
			SuccessResponseConverter = successResponseConverter ?? throw new ArgumentNullException(nameof(successResponseConverter));
			ErrorResponseConverter = errorResponseConverter ?? throw new ArgumentNullException(nameof(errorResponseConverter));
		}

		public ClientRegistrationResponseConverter()
			: this(new ClientRegistrationSuccessResponseConverter(), new ClientRegistrationErrorResponseConverter())
		{
		}

		protected virtual IConverter<HttpResponse, ClientRegistrationSuccessResponse> SuccessResponseConverter { get; }

		protected virtual IConverter<HttpResponse, ClientRegistrationErrorResponse> ErrorResponseConverter { get; }

		protected override ClientRegistrationResponse Convert(HttpResponse source)
		{
			// For example, a 401 goes to the error converter and a 201 to the success converter,
			// while a 500 falls through to the NotSupportedException below.
			if (Equals(source.StatusCode, StatusCodes.BadRequest) || Equals(source.StatusCode, StatusCodes.Unauthorized))
			{
				return ErrorResponseConverter.Convert(source);
			}

			if (Equals(source.StatusCode, StatusCodes.OK) || Equals(source.StatusCode, StatusCodes.Created))
			{
				return SuccessResponseConverter.Convert(source);
			}

			throw new NotSupportedException($"Response status code {source.StatusCode} not supported.");
		}
	}
}
