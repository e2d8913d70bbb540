using System;
using System.IO;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authorization.IAM.Parsers
{
	/// <summary>
	/// Implements a component able to convert an incoming <see cref="HttpResponse"/>.
	/// into an OAuth2 authorization error response <see cref="OAuth2AuthorizationErrorResponse"/>.
	/// </summary>
	public class OAuth2AuthorizationErrorResponseConverter : BaseConverter<HttpResponse, OAuth2AuthorizationErrorResponse>
	{
		/// <summary>
		/// Initializes a provider of <see cref="OAuth2AuthorizationErrorResponseConverter"/> with the provided
		/// error response factory component.
		/// </summary>
		/// <param name="errorResponseFactory">The error response factory component.</param>
		public OAuth2AuthorizationErrorResponseConverter(IFactory<OAuth2AuthorizationErrorResponse> errorResponseFactory)
		{
			// The factory takes no input, so it cannot shape the result from the response the way
			// the registration converters can.
			ErrorResponseFactory = errorResponseFactory ?? throw new ArgumentNullException(nameof(errorResponseFactory));
		}

		/// <summary>
		/// Initializes a provider of <see cref="OAuth2AuthorizationErrorResponseConverter"/>.
		/// </summary>
		public OAuth2AuthorizationErrorResponseConverter()
			: this(errorResponseFactory: new FactoryOfNewableType<OAuth2AuthorizationErrorResponse>())
		{

		}

		/// <summary>
		/// Gets the error response factory component.
		/// </summary>
		protected virtual IFactory<OAuth2AuthorizationErrorResponse> ErrorResponseFactory { get; }

		/// <summary>
		/// Implements the conversion from <see cref="HttpResponse"/> to <see cref="OAuth2AuthorizationErrorResponse"/>,
		/// as described in OAuth2 RFC.
		/// </summary>
		/// <param name="source">Incoming <see cref="HttpResponse"/>.</param>
		/// <returns>An <see cref="OAuth2AuthorizationErrorResponse"/>.</returns>
		protected override OAuth2AuthorizationErrorResponse Convert(HttpResponse source)
		{
			OAuth2AuthorizationErrorResponse result = null;

			this.ResponseChecker(source);
			try
			{
				JsonObject jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				if (jsonObject != null)
					result = this.ResponseCreator(jsonObject);
			}
			catch (Exception exception)
			{
				// Any failure below, including a missing "error" key, comes back as
				// ArgumentException.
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
			// There is no null check here, so a null response fails with a NullReferenceException
			// before the try block. Only 400 is accepted, not 401.
			if (response.StatusCode != StatusCodes.BadRequest)
			{
				throw new NotSupportedException("Supporting only Bad Request responses.");
			}

			ContentTypeHeader contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
				throw new ArgumentException("Missing content type header.");

			MediaType responseMediaType = contentTypeHeader.MediaType;

			// Both parts are checked, so only application/json is accepted. Parameters such as
			// charset are not compared.
			if (responseMediaType?.Type != "application"
				||
				responseMediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		/// <summary>
		/// Creates the actual <see cref="OAuth2AuthorizationErrorResponse"/> object 
		/// using the JSON response value as input.
		/// </summary>
		/// <param name="jsonObject">The input response JSON object.</param>
		/// <returns>The newly created <see cref="OAuth2AuthorizationErrorResponse"/> object.</returns>
		protected virtual OAuth2AuthorizationErrorResponse ResponseCreator(JsonObject jsonObject)
		{
			OAuth2AuthorizationErrorResponse result = this.ErrorResponseFactory.Create();

			var dictionaries = jsonObject.Properties;

			// "error" is required. "error_uri" and "error_description" are optional and stay at
			// their factory values when absent.
			result.Error = dictionaries["error"].GetString();

			if (dictionaries.ContainsKey("error_uri"))
				result.ErrorUri = dictionaries["error_uri"].GetString();

			if (dictionaries.ContainsKey("error_description"))
				result.ErrorDescription = dictionaries["error_description"].GetString();

			return result;
		}
	}
}
