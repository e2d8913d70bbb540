/*
 * Maps a get-consent HTTP response to a typed GetConsentResponse, chosen by its numeric status
 * code. Only status 200 reads the body: the payload text is parsed into one JSON value and handed
 * to the injected success serializer. The 400, 401, 404, 500 and 503 results carry no body data.
 * Any other status throws NonRegisteredResponseStatusException, and interface callers are
 * forwarded to the overridable Convert.
 */
using System;
using System.IO;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserConsent.SDK.API.Model;
using SELTEREL.JSON;
using Bellelin.TV.UserConsent.SDK.Implementation.Exceptions;


namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    internal class HttpResponseToGetConsentResponseConverter :
        IConverter<HttpResponse, GetConsentResponse>
    {
        protected virtual ISerializer<GetConsentSuccessResponse, IJsonValue>
            UserConsentResponseSuccessSerializer { get; }

        public HttpResponseToGetConsentResponseConverter(
            ISerializer<GetConsentSuccessResponse, IJsonValue> getConsentResponseSuccessSerializer)
                {
            // The serializer is required: a null argument throws at construction, so the 200 path
            // never has to check it.
            UserConsentResponseSuccessSerializer=getConsentResponseSuccessSerializer
                    ??
                    throw new ArgumentNullException(nameof(getConsentResponseSuccessSerializer));
        }

        protected virtual GetConsentSuccessResponse ConvertToUserConsentResponseSuccess(HttpResponse httpResponse)
        {
            // The whole payload is read as a single string. JSON parse errors and serializer
            // errors are not caught here and reach the caller of Convert.
            string jsonString = httpResponse.PayloadAsString();

            var jsonReader = new JsonReader(new StringReader(jsonString));
            var jsonValue = jsonReader.ReadValue();

            return UserConsentResponseSuccessSerializer.Deserialize(serialized: jsonValue);
        }

        protected virtual GetConsentResponse Convert(HttpResponse httpResponse)
        {
            // Matching is on the exact code, so 201 or 204 are not treated as 200 and fall to the
            // default branch.
            switch (httpResponse.StatusCode
                        .Code)
            {
                case 200:
                    return new GetConsentResponse200(ConvertToUserConsentResponseSuccess(httpResponse));
                case 400:
                    return new GetConsentResponse400();
                case 401:
                    return new GetConsentResponse401();
                case 404:
                    return new GetConsentResponse404();
                case 500:
                    return new GetConsentResponse500();
                case 503:
                    return new GetConsentResponse503();
                default:
                    // The exception carries the reason phrase, not the number, so a 302 reply with
                    // phrase Found produces a message ending in Found.
                    throw new NonRegisteredResponseStatusException(httpResponse
                                                                       .StatusCode
                                                                       .ReasonPhrase);
            }
        }

        GetConsentResponse IConverter<HttpResponse, GetConsentResponse>.Convert(HttpResponse source)
        {
            return Convert(source);
        }
    }
}
