using System;
using System.IO;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

using Bellelin.Authorization.IAM.ClientRegistration;

namespace Bellelin.Authorization.IAM.Parsers
{
	/// <summary>
	/// Implements a component able to convert an instance of type
	///		<see cref="HttpResponse"/> into an object of type <see cref="ClientRegistrationErrorResponse"/>.
	/// </summary>
	public class ClientRegistrationErrorResponseConverter : BaseConverter<HttpResponse, ClientRegistrationErrorResponse>
	{
		/// <summary>
		/// Gets the factory component able to produce instances for <see cref="ClientRegistrationErrorResponse"/>.
		/// </summary>
		protected virtual IFactory<HttpResponse, ClientRegistrationErrorResponse> ErrorResponseFactory { get; }

		/// <summary>
		/// Gets the component able to convert a string value into an instance of type <see cref="RegistrationErrorCode"/>.
		/// </summary>
		protected virtual IConverter<string, RegistrationErrorCode> RegistrationErrorCodeConverter { get; }

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationErrorResponseConverter"/>
		///		with the provided error response factory and error code converter components.
		/// </summary>
		/// <param name="errorResponseFactory">
		///		The component able to produce instances for <see cref="ClientRegistrationErrorResponse"/>.
		/// </param>
		/// <param name="registrationErrorCodeConverter">
		///		The component able to convert a string value into an instance of type <see cref="RegistrationErrorCode"/>.
		/// </param>
		public ClientRegistrationErrorResponseConverter(
			IFactory<HttpResponse, ClientRegistrationErrorResponse> errorResponseFactory,
			IConverter<string, RegistrationErrorCode> registrationErrorCodeConverter)
		{
			ErrorResponseFactory = errorResponseFactory ?? throw new ArgumentNullException(nameof(errorResponseFactory));
			RegistrationErrorCodeConverter = registrationErrorCodeConverter
				?? throw new ArgumentNullException(nameof(registrationErrorCodeConverter));
		}

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationErrorResponseConverter"/>.
		/// </summary>
		public ClientRegistrationErrorResponseConverter()
			: this(
				errorResponseFactory: new FuncToFactoryAdapter<HttpResponse, ClientRegistrationErrorResponse>(response
					=> new ClientRegistrationErrorResponse()),
				registrationErrorCodeConverter: new ClientRegistrationErrorConverter())
		{
		}

		/// <summary>
		/// Method implementing the actual <see cref="BaseConverter{TSource, TTarget}"/> conversion operation.
		/// </summary>
		/// <param name="source">Is the object from which an object of type <see cref="ClientRegistrationErrorResponse"/> is derived.</param>
		/// <returns>The newly created <see cref="ClientRegistrationErrorResponse"/> object.</returns>
		protected override ClientRegistrationErrorResponse Convert(HttpResponse source)
		{
			ClientRegistrationErrorResponse result = null;

			this.ResponseChecker(source);
			try
			{
				// The whole payload is read as one JSON value. A body that is valid JSON but not
				// an object is expected to give a null object, which leaves result null.
				JsonObject jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				// A null JSON object makes Convert return null rather than throw, so callers must
				// handle a null result.
				if (jsonObject != null)
					result = this.ResponseCreator(source, jsonObject);
			}
			catch (Exception exception)
			{
				// Every failure from the parse or ResponseCreator below becomes an
				// ArgumentException, so a missing "error" key or a failed code conversion looks to
				// callers like bad JSON.
				throw new ArgumentException("invalid json", exception);
			}

			return result;
		}

		/// <summary>
		/// Checks if input server response complies with expectations.
		/// </summary>
		/// <param name="response">The server response.</param>
		protected virtual void ResponseChecker(HttpResponse response)
		{
			if (response == null)
				throw new ArgumentNullException(nameof(response));

			// Only 400 and 401 are accepted, the same two codes
			// ClientRegistrationResponseConverter routes here. Keep the two lists in step.
			if (response.StatusCode != StatusCodes.BadRequest && response.StatusCode != StatusCodes.Unauthorized)
			{
				throw new NotSupportedException("Supporting only Bad Request & unauthorized responses.");
			}

			ContentTypeHeader contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
				throw new ArgumentException("Missing content type header.");

			// Only the subtype is compared, so any type with a "json" subtype passes. A header
			// without a media type fails.
			if (contentTypeHeader.MediaType?.SubType != "json")
				throw new NotSupportedException("Supporting only json responses.");
		}

		/// <summary>
		/// Creates the actual <see cref="ClientRegistrationErrorResponse"/> object using the HTTP response and JSON response value as inputs.
		/// </summary>
		/// <param name="response">The input HTTP response.</param>
		/// <param name="jsonObject">The input response JSON object.</param>
		/// <returns>The newly created <see cref="ClientRegistrationErrorResponse"/> object.</returns>
		protected virtual ClientRegistrationErrorResponse ResponseCreator(HttpResponse response, JsonObject jsonObject)
		{
			// The factory gets the raw response so a custom factory can build a subtype from it. A
			// null product is rejected here.
			ClientRegistrationErrorResponse result = this.ErrorResponseFactory.Create(response);

			if (result == null)
				throw new ArgumentNullException(nameof(result));

			var dictionaries = jsonObject.Properties;

			// "error" is required and is read through the indexer with no check, so a reply
			// without it fails the conversion.
			result.Error = this.RegistrationErrorCodeConverter.Convert(dictionaries["error"].GetString());

			// "error_description" is optional. When it is absent, ErrorDescription keeps whatever
			// the factory set.
			if (dictionaries.ContainsKey("error_description"))
				result.ErrorDescription = dictionaries["error_description"].GetString();

			return result;
		}
	}
}
