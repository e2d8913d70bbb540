/*
 * Turns an HTTP response from the get-consents call into a typed GetConsentsResponse chosen by
 * status code. Only a 200 reads the body: the payload string is parsed into one JSON value and
 * handed to the injected serializer, and the result is wrapped in GetConsentsResponse200. The
 * other handled codes (400, 401, 404, 500, 503) yield empty result objects, and any other code
 * throws. Callers reach this logic through the IConverter interface, which forwards to the
 * protected virtual Convert so subclasses can replace the mapping or the body parsing.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    using System;
    using System.IO;
    using API.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Serialization;
    using Bellelin.TV.UserConsent.SDK.Implementation.Exceptions;
    using SELTEREL.JSON;

    internal class HttpResponseToGetConsentsResponseConverter : IConverter<HttpResponse, GetConsentsResponse>
    {
        public HttpResponseToGetConsentsResponseConverter(ISerializer<GetConsentsSuccessResponse, IJsonValue> getConsentsResponseSuccessSerializer)
        {
            // A null serializer is rejected at construction, so the 200 path can use the property
            // without checking it.
            UserConsentResponseSuccessSerializer = getConsentsResponseSuccessSerializer ?? throw new ArgumentNullException(nameof(getConsentsResponseSuccessSerializer));
        }

        protected virtual ISerializer<GetConsentsSuccessResponse, IJsonValue> UserConsentResponseSuccessSerializer { get; }

        protected virtual GetConsentsSuccessResponse ConvertToUserConsentsResponseSuccess(HttpResponse httpResponse)
        {
            var jsonValue = new JsonReader(new StringReader(httpResponse.PayloadAsString())).ReadValue();
            return UserConsentResponseSuccessSerializer.Deserialize(jsonValue);
        }

        protected virtual GetConsentsResponse Convert(HttpResponse httpResponse)
        {
            switch (httpResponse.StatusCode.Code)
            {
                case 200:
                    return new GetConsentsResponse200(ConvertToUserConsentsResponseSuccess(httpResponse));
                case 400:
                    return new GetConsentsResponse400();
                case 401:
                    return new GetConsentsResponse401();
                case 404:
                    return new GetConsentsResponse404();
                case 500:
                    return new GetConsentsResponse500();
                case 503:
                    return new GetConsentsResponse503();
                default:
                    // The exception message is the response's reason phrase, not its numeric code.
                    throw new NonRegisteredResponseStatusException(httpResponse.StatusCode.ReasonPhrase);
            }
        }

        #region IConverter Implementation

        GetConsentsResponse IConverter<HttpResponse, GetConsentsResponse>.Convert(HttpResponse source)
        {
            return Convert(source);
        }
        
        #endregion
    }
}
