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
	/// Implements a component able to convert an incoming <see cref="HttpResponse"/>
	/// into a client registration success response <see cref="ClientRegistrationSuccessResponse"/>.
	/// </summary>
	public class ClientRegistrationSuccessResponseConverter : BaseConverter<HttpResponse, ClientRegistrationSuccessResponse>
	{
		/// <summary>
		/// Gets the component able to create a specific instance of type <see cref="ClientRegistrationSuccessResponse"/>.
		/// </summary>
		protected virtual IFactory<HttpResponse, ClientRegistrationSuccessResponse> SuccessResponseFactory { get; }

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationSuccessResponseConverter"/>
		/// with the provided success response factory component.
		/// </summary>
		/// <param name="successResponseFactory">
		/// The component able to create a specific instance of type <see cref="ClientRegistrationSuccessResponse"/>.
		/// </param>
		public ClientRegistrationSuccessResponseConverter(
			IFactory<HttpResponse, ClientRegistrationSuccessResponse> successResponseFactory)
		{
			SuccessResponseFactory = successResponseFactory ?? throw new ArgumentNullException(nameof(successResponseFactory));
		}

		/// <summary>
		/// Initializes a provider of <see cref="ClientRegistrationSuccessResponseConverter"/>.
		/// </summary>
		public ClientRegistrationSuccessResponseConverter()
			: this(successResponseFactory: new FuncToFactoryAdapter<HttpResponse, ClientRegistrationSuccessResponse>(
				response => new ClientRegistrationSuccessResponse()))
		{
		}

		/// <summary>
		/// Implements the conversion from <see cref="HttpResponse"/> to <see cref="ClientRegistrationSuccessResponse"/>.
		/// </summary>
		/// <param name="source">Incoming <see cref="HttpResponse"/>.</param>
		/// <returns>A <see cref="ClientRegistrationSuccessResponse"/>.</returns>
		protected override ClientRegistrationSuccessResponse Convert(HttpResponse source)
		{
			// Checked here as well as in ResponseChecker, so a null source fails before any
			// parsing starts.
			if (source == null)
				throw new ArgumentNullException(nameof(source));

			ClientRegistrationSuccessResponse result = null;

			this.ResponseChecker(source);
			try
			{
				JsonObject jsonObject = new JsonReader(new StringReader(source.PayloadAsString())).ReadToEnd().GetObject();

				if (jsonObject != null)
					result = this.ResponseCreator(source, jsonObject);
			}
			catch (Exception exception)
			{
				// Failures from the parse, the factory or a missing key are all rethrown as
				// ArgumentException with the cause kept as the inner exception.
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

			// 201 and 200 are both accepted, matching the success branch of
			// ClientRegistrationResponseConverter.
			if (!object.Equals(response.StatusCode, StatusCodes.Created) && !object.Equals(response.StatusCode, StatusCodes.OK))
				throw new NotSupportedException("Supporting only ok/created responses.");

			ContentTypeHeader contentTypeHeader = response.GetHeader<ContentTypeHeader>();

			if (contentTypeHeader == null)
				throw new ArgumentException("Missing content type header.");

			// Only the subtype must be "json". The main type is not checked, unlike in the OAuth2
			// converters.
			if (contentTypeHeader.MediaType?.SubType != "json")
				throw new NotSupportedException("Supporting only json responses.");
		}

		/// <summary>
		/// Creates the actual <see cref="ClientRegistrationSuccessResponse"/> object using the HTTP response and JSON response value as inputs.
		/// </summary>
		/// <param name="response">The input HTTP response.</param>
		/// <param name="jsonObject">The input response JSON object.</param>
		/// <returns>The newly created <see cref="ClientRegistrationSuccessResponse"/> object.</returns>
		protected virtual ClientRegistrationSuccessResponse ResponseCreator(HttpResponse response, JsonObject jsonObject)
		{
			ClientRegistrationSuccessResponse result = this.SuccessResponseFactory.Create(response);

			if (result == null)
				throw new ArgumentNullException(nameof(result));

			var dictionaries = jsonObject.Properties;

			// "client_id" and "client_secret" are both required. If either is missing, the indexer
			// throws and the call ends as "invalid json".
			result.ClientId = dictionaries["client_id"].GetString();
			result.ClientSecret = dictionaries["client_secret"].GetString();

			return result;
		}
	}
}
