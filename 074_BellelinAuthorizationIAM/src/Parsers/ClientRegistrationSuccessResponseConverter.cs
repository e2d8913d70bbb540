/*
 * Turns a 200 or 201 HTTP response with a JSON body into a ClientRegistrationSuccessResponse.
 * Convert rejects null, runs ResponseChecker for the status and content type, and parses the
 * payload text as JSON. If the payload is a JSON object, ResponseCreator copies the client
 * identifier and secret into an instance made by the injected factory. Any failure after the
 * checks surfaces as ArgumentException "invalid json", with the original exception kept as the
 * inner exception.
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
	public class ClientRegistrationSuccessResponseConverter
		: BaseConverter<HttpResponse, ClientRegistrationSuccessResponse>
	{
		public ClientRegistrationSuccessResponseConverter(
			IFactory<HttpResponse, ClientRegistrationSuccessResponse> successResponseFactory)
		{
			SuccessResponseFactory = successResponseFactory ?? throw new ArgumentNullException(nameof(successResponseFactory));
		}

		/// <summary>
		/// The default factory ignores the response and always creates a fresh object.
		/// </summary>
		public ClientRegistrationSuccessResponseConverter()
			: this(new FuncToFactoryAdapter<HttpResponse, ClientRegistrationSuccessResponse>(response => new ClientRegistrationSuccessResponse()))
		{
		}

		protected virtual IFactory<HttpResponse, ClientRegistrationSuccessResponse> SuccessResponseFactory { get; }

		protected override ClientRegistrationSuccessResponse Convert(HttpResponse source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			ClientRegistrationSuccessResponse result = null;

			ResponseChecker(source);

			try
			{
				// A payload that is valid JSON but not an object leaves result null, and Convert
				// returns null.
				var jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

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

			// Both 200 and 201 count as success, which matches the statuses the dispatching
			// converter sends here.
			if (!Equals(response.StatusCode, StatusCodes.Created) && !Equals(response.StatusCode, StatusCodes.OK))
			{
				throw new NotSupportedException("Supporting only ok/created responses.");
			}

			var contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
			{
				throw new ArgumentException("Missing content type header.");
			}

			if (contentTypeHeader.MediaType?.SubType != "json")
			{
				throw new NotSupportedException("Supporting only json responses.");
			}
		}

		protected virtual ClientRegistrationSuccessResponse ResponseCreator(HttpResponse response, JsonObject jsonObject)
		{
			var result = SuccessResponseFactory.Create(response);

			if (result == null)
			{
				throw new ArgumentNullException(nameof(result));
			}

			var properties = jsonObject.Properties;

			// Both client_id and client_secret are read without a ContainsKey check; if reading
			// fails, the catch in Convert rewraps the failure as "invalid json".
			result.ClientId = properties["client_id"].GetString();
			result.ClientSecret = properties["client_secret"].GetString();

			return result;
		}
	}
}
