/*
 * Turns a 400 or 401 HTTP response with a JSON body into a ClientRegistrationErrorResponse.
 * Convert first runs ResponseChecker to check the status and content type, then parses the payload
 * text as JSON. If the payload is a JSON object, ResponseCreator fills a new instance from it. The
 * instance comes from the injected factory, and the error code is mapped through the injected
 * string converter. Both collaborators are overridable properties, so subclasses can replace them.
 */
using System;
using System.IO;
using SELTEREL.JSON;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authorization.IAM.Parsers
{
	public class ClientRegistrationErrorResponseConverter
		: BaseConverter<HttpResponse, ClientRegistrationErrorResponse>
	{
		public ClientRegistrationErrorResponseConverter(
			IFactory<HttpResponse, ClientRegistrationErrorResponse> errorResponseFactory,
			IConverter<string, RegistrationErrorCode> registrationErrorCodeConverter)
		{
			ErrorResponseFactory = errorResponseFactory ?? throw new ArgumentNullException(nameof(errorResponseFactory));
			RegistrationErrorCodeConverter =
				registrationErrorCodeConverter ?? throw new ArgumentNullException(nameof(registrationErrorCodeConverter));
		}

		/// <summary>
		/// The default factory ignores the response and always creates a fresh object; error codes
		/// are mapped by ClientRegistrationErrorConverter.
		/// </summary>
		public ClientRegistrationErrorResponseConverter()
			: this(
				new FuncToFactoryAdapter<HttpResponse, ClientRegistrationErrorResponse>(response => new ClientRegistrationErrorResponse()),
				new ClientRegistrationErrorConverter())
		{
		}

		protected virtual IFactory<HttpResponse, ClientRegistrationErrorResponse> ErrorResponseFactory { get; }

		protected virtual IConverter<string, RegistrationErrorCode> RegistrationErrorCodeConverter { get; }

		protected override ClientRegistrationErrorResponse Convert(HttpResponse source)
		{
			ClientRegistrationErrorResponse result = null;

			ResponseChecker(source);

			// Any exception thrown while parsing or building the result is rewrapped as
			// ArgumentException "invalid json". This includes a missing "error" key and a null
			// factory result.
			try
			{
				var jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				// A payload that parses but is not a JSON object leaves result null, and Convert
				// returns null instead of throwing.
				if (jsonObject != null)
				{
					result = ResponseCreator(source, jsonObject);
				}
			}
			catch (Exception exception)
			{
				throw new ArgumentException("invalid json", exception);
			}

			return result;
		}

		protected virtual void ResponseChecker(HttpResponse response)
		{
			if (response == null)
			{
				throw new ArgumentNullException(nameof(response));
			}

			// Only 400 and 401 are accepted, which matches the statuses the dispatching converter
			// routes here.
			if (response.StatusCode != StatusCodes.BadRequest && response.StatusCode != StatusCodes.Unauthorized)
			{
				throw new NotSupportedException("Supporting only Bad Request & unauthorized responses.");
			}

			var contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
			{
				throw new ArgumentException("Missing content type header.");
			}

			// Only the subtype is compared, so any type with subtype "json" passes, while a null
			// MediaType fails.
			if (contentTypeHeader.MediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		protected virtual ClientRegistrationErrorResponse ResponseCreator(HttpResponse response, JsonObject jsonObject)
		{
			var result = ErrorResponseFactory.Create(response);

			if (result == null)
			{
				throw new ArgumentNullException(nameof(result));
			}

			var properties = jsonObject.Properties;

			// "error" is read without a ContainsKey check, unlike "error_description" below.
			result.Error = RegistrationErrorCodeConverter.Convert(properties["error"].GetString());

			// The description is optional; when it is absent, the property keeps whatever the
			// factory set.
			if (properties.ContainsKey("error_description"))
			{
				result.ErrorDescription = properties["error_description"].GetString();
			}

			return result;
		}
	}
}
