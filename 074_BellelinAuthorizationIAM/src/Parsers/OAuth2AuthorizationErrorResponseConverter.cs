/*
 * Parses an OAuth2 authorization error body into an OAuth2AuthorizationErrorResponse. Convert runs
 * CheckResponse, parses the payload as JSON, and lets CreateErrorResponse fill a factory-made
 * instance. Unlike the registration converters, this one checks no status code and requires the
 * exact media type application/json. The "error" field is required, while "error_uri" and
 * "error_description" are optional.
 */
using System;
using System.IO;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authorization.IAM.Parsers
{
	public class OAuth2AuthorizationErrorResponseConverter
		: BaseConverter<HttpResponse, OAuth2AuthorizationErrorResponse>
	{
		public OAuth2AuthorizationErrorResponseConverter(
			IFactory<OAuth2AuthorizationErrorResponse> errorResponseFactory)
		{
			ErrorResponseFactory = errorResponseFactory ?? throw new ArgumentNullException(nameof(errorResponseFactory));
		}

		public OAuth2AuthorizationErrorResponseConverter()
			: this(new FactoryOfNewableType<OAuth2AuthorizationErrorResponse>())
		{
		}

		protected virtual IFactory<OAuth2AuthorizationErrorResponse> ErrorResponseFactory { get; }

		protected override OAuth2AuthorizationErrorResponse Convert(HttpResponse source)
		{
			OAuth2AuthorizationErrorResponse result = null;

			CheckResponse(source);

			try
			{
				var jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				if (jsonObject != null)
				{
					result = CreateErrorResponse(jsonObject);
				}
			}
			catch (Exception ex)
			{
				throw new ArgumentException("invalid json", ex);
			}

			return result;
		}

		/// <summary>
		/// The response is not null-checked here, and the status code is never examined.
		/// </summary>
		protected virtual void CheckResponse(HttpResponse response)
		{
			var contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
			{
				throw new ArgumentException("Missing content type header.");
			}

			var mediaType = contentTypeHeader.MediaType;
			// Both parts must match: "application/json" passes, while "text/json" or
			// "application/xml" throw.
			if (mediaType?.Type != "application" || mediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		protected virtual OAuth2AuthorizationErrorResponse CreateErrorResponse(JsonObject jsonObject)
		{
			var result = ErrorResponseFactory.Create();
			var properties = jsonObject.Properties;

			// This ArgumentException is thrown inside Convert's try block, so it reaches callers
			// rewrapped as "invalid json" with this message kept as the inner exception.
			if (!properties.ContainsKey("error"))
			{
				throw new ArgumentException("invalid json, error field is missing.");
			}

			result.Error = properties["error"].GetString();

			if (properties.ContainsKey("error_uri"))
			{
				result.ErrorUri = properties["error_uri"].GetString();
			}

			if (properties.ContainsKey("error_description"))
			{
				result.ErrorDescription = properties["error_description"].GetString();
			}

			return result;
		}
	}
}
