/*
 * Turns an HTTP response into a RegisterResponse whose Error field decides success. Statuses 200,
 * 201 and 204 leave Error null. Any other status gets an ErrorBody parsed from the JSON payload.
 * If the payload is empty or cannot be parsed, it gets an HttpError built from the status line
 * instead.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.PushNotification.SDK.Register.Models;
using Bellelin.PushNotification.SDK.Register.Models.Serialization;
using System;
using System.Collections.Generic;

namespace Bellelin.PushNotification.SDK.Register.Converters
{
	internal class RegisterResponseToIResultConverter : BaseConverter<HttpResponse, IResult>
	{
		public RegisterResponseToIResultConverter(ISerializer<ErrorBody, string> errorBodySerializer)
		{
			ErrorBodySerializer = errorBodySerializer ?? throw new ArgumentNullException(nameof(errorBodySerializer));
		}

		/// <summary>
		/// Any status in this list counts as success whatever the body holds; subclasses may
		/// override the list.
		/// </summary>
		protected virtual List<StatusCode> AcceptedSuccessfulHttpStatusCodes { get; } = new List<StatusCode>
        {
			StatusCodes.OK,
			StatusCodes.Created,
			StatusCodes.NoContent
		};

        protected virtual ISerializer<ErrorBody, string> ErrorBodySerializer { get; }

        /// <summary>
        /// The payload is read twice on the error path; a body that cannot be deserialized
        /// falls back to HttpError.
        /// </summary>
        protected override IResult Convert(HttpResponse source)
        {
            // A null response yields a null result, not a failed RegisterResponse.
            if (source == null)
				return null;

			if (AcceptedSuccessfulHttpStatusCodes.Contains(source.StatusCode))
				return new RegisterResponse(source);
			else if (!String.IsNullOrEmpty(source.PayloadAsString()))
			{
				// For example, a 400 with a JSON error object yields an ErrorBody. A 500 with an
				// HTML page throws during parsing and lands in the catch, where the resulting
				// HttpError has Type "500".
				try
				{
					return new RegisterResponse(source)
					{
						Error = ErrorBodySerializer.Deserialize(source.PayloadAsString())
					};
				}
				catch (Exception)
				{
					// Every exception is caught, so a parsing failure never escapes the converter.
					return new RegisterResponse(source)
					{
						Error = new HttpError(source)
					};
				}
			}
			else
				return new RegisterResponse(source)
				{
					Error = new HttpError(source)
				};
		}
	}
}
