/*
 * Parses a successful OAuth2 token response into an OAuth2AuthorizationSuccessResponse. Convert
 * accepts only status 200 with an application/json body, parses the payload, and lets
 * ResponseCreator fill a factory-made instance. ResponseCreator stamps the result with the
 * response's Date header, or the local current time when that header is missing or unparsable. It
 * then copies the required access_token and token_type and any optional expiry, refresh token and
 * scope. Any failure after the checks is rewrapped as ArgumentException "invalid json".
 */
using System;
using System.IO;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.RFCs.RFC7230;

namespace Bellelin.Authorization.IAM.Parsers
{
	public class OAuth2AuthorizationSuccessConverter
		: BaseConverter<HttpResponse, OAuth2AuthorizationSuccessResponse>
	{
		public OAuth2AuthorizationSuccessConverter(
			IFactory<OAuth2AuthorizationSuccessResponse> successResponseFactory)
		{
			SuccessResponseFactory = successResponseFactory ?? throw new ArgumentNullException(nameof(successResponseFactory));
		}

		public OAuth2AuthorizationSuccessConverter()
			: this(new FactoryOfNewableType<OAuth2AuthorizationSuccessResponse>())
		{
		}

		protected virtual IFactory<OAuth2AuthorizationSuccessResponse> SuccessResponseFactory { get; }

		protected override OAuth2AuthorizationSuccessResponse Convert(HttpResponse source)
		{
			OAuth2AuthorizationSuccessResponse result = null;

			ResponseChecker(source);

			try
			{
				// A payload that parses but is not a JSON object makes Convert return null.
				var jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				if (jsonObject != null)
				{
					result = ResponseCreator(jsonObject, source);
				}
			}
			catch (Exception ex)
			{
				throw new ArgumentException("invalid json", ex);
			}

			return result;
		}

		/// <summary>
		/// Null headers or a null source fall back to DateTime.Now through the null-conditional
		/// chain. The header value is parsed with DateTime.TryParse, so an unparsable value also
		/// keeps DateTime.Now.
		/// </summary>
		private static DateTime GetDate(HttpResponse source)
		{
			var result = DateTime.Now;

			var dateHeader = source?.Headers?.FirstOrDefault(header => header?.FieldName == (Token)"Date");
			if (dateHeader != null && DateTime.TryParse(dateHeader.FieldValue, out var headerDateTime))
			{
				result = headerDateTime;
			}

			return result;
		}

		protected virtual void ResponseChecker(HttpResponse response)
		{
			// Unlike the registration converter, 201 is rejected here; only 200 is accepted.
			if (response.StatusCode != StatusCodes.OK)
			{
				throw new NotSupportedException("Supporting only success responses.");
			}

			var contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
			{
				throw new ArgumentException("Missing content type header.");
			}

			var mediaType = contentTypeHeader.MediaType;
			// Both the type and the subtype must match, so "text/json" is rejected.
			if (mediaType?.Type != "application" || mediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		protected virtual OAuth2AuthorizationSuccessResponse ResponseCreator(JsonObject jsonObject, HttpResponse source)
		{
			var result = SuccessResponseFactory.Create();
			var properties = jsonObject.Properties;

			result.Date = GetDate(source);
			// access_token and token_type are read without a ContainsKey check and are therefore
			// required.
			result.AccessToken = properties["access_token"].GetString();
			result.TokenType = properties["token_type"].GetString();

			if (properties.ContainsKey("expires_in"))
			{
				// The number is cast to ulong before conversion, so any fractional part is
				// dropped: for example, 3600 gives one hour.
				result.ExpiresIn = TimeSpan.FromSeconds((ulong)properties["expires_in"].GetNumber());
			}

			if (properties.ContainsKey("refresh_token"))
			{
				result.RefreshToken = properties["refresh_token"].GetString();
			}

			if (properties.ContainsKey("scope"))
			{
				result.Scope = properties["scope"].GetString();
			}

			return result;
		}
	}
}
