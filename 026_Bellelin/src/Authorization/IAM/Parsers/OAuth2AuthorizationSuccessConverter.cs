using System;
using System.IO;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authorization.IAM.Parsers
{
	/// <summary>
	/// Implements a component able to convert an incoming <see cref="HttpResponse"/>
	/// into an OAuth2 authorization success response <see cref="OAuth2AuthorizationSuccessResponse"/>.
	/// </summary>
	public class OAuth2AuthorizationSuccessConverter : BaseConverter<HttpResponse, OAuth2AuthorizationSuccessResponse>
	{
		/// <summary>
		/// Initializes a provider of <see cref="OAuth2AuthorizationSuccessConverter"/> with the provided
		/// success response factory component.
		/// </summary>
		/// <param name="successResponseFactory">The success response factory component.</param>
		public OAuth2AuthorizationSuccessConverter(IFactory<OAuth2AuthorizationSuccessResponse> successResponseFactory)
		{
			SuccessResponseFactory = successResponseFactory ?? throw new ArgumentNullException(nameof(successResponseFactory));
		}

		/// <summary>
		/// Initializes a provider of <see cref="OAuth2AuthorizationSuccessConverter"/>.
		/// </summary>
		public OAuth2AuthorizationSuccessConverter()
			: this(successResponseFactory: new FactoryOfNewableType<OAuth2AuthorizationSuccessResponse>())
		{

		}

		/// <summary>
		/// Gets the success response factory component.
		/// </summary>
		protected virtual IFactory<OAuth2AuthorizationSuccessResponse> SuccessResponseFactory { get; }

		/// <summary>
		/// Implements the conversion from <see cref="HttpResponse"/> to <see cref="OAuth2AuthorizationSuccessResponse"/>,
		/// as described in OAuth2 RFC.
		/// </summary>
		/// <param name="source">Incoming <see cref="HttpResponse"/>.</param>
		/// <returns>An <see cref="OAuth2AuthorizationSuccessResponse"/>.</returns>
		protected override OAuth2AuthorizationSuccessResponse Convert(HttpResponse source)
		{
			OAuth2AuthorizationSuccessResponse result = null;

			this.ResponseChecker(source);
			try
			{
				JsonObject jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				if (jsonObject != null)
					result = this.ResponseCreator(jsonObject);
			}
			catch (Exception exception)
			{
				// A failure inside ResponseCreator, such as a missing "access_token", is reported
				// as invalid JSON.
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
			// Only 200 counts as success here, and 201 is rejected. As in the error converter, a
			// null response fails before any check.
			if (response.StatusCode != StatusCodes.OK)
			{
				throw new NotSupportedException("Supporting only success responses.");
			}

			ContentTypeHeader contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
				throw new ArgumentException("Missing content type header.");

			MediaType responseMediaType = contentTypeHeader.MediaType;

			if (responseMediaType?.Type != "application"
				||
				responseMediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		/// <summary>
		/// Creates the actual <see cref="OAuth2AuthorizationSuccessResponse"/> object
		/// using the JSON response value as input.
		/// </summary>
		/// <param name="jsonObject">The input response JSON object.</param>
		/// <returns>The newly created <see cref="OAuth2AuthorizationSuccessResponse"/> object.</returns>
		protected virtual OAuth2AuthorizationSuccessResponse ResponseCreator(JsonObject jsonObject)
		{
			OAuth2AuthorizationSuccessResponse result = this.SuccessResponseFactory.Create();

			var dictionaries = jsonObject.Properties;

			// "access_token" and "token_type" are required. The remaining fields are optional.
			result.AccessToken = dictionaries["access_token"].GetString();
			result.TokenType = dictionaries["token_type"].GetString();
			if (dictionaries.ContainsKey("expires_in"))
				result.ExpiresIn = TimeSpan.FromSeconds((double)(ulong)dictionaries["expires_in"].GetNumber());
			if (dictionaries.ContainsKey("refresh_token"))
				result.RefreshToken = dictionaries["refresh_token"].GetString();
			if (dictionaries.ContainsKey("scope"))
				result.Scope = dictionaries["scope"].GetString();

			return result;
		}
	}
}
