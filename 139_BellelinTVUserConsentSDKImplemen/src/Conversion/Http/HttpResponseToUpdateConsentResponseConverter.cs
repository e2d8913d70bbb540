/*
 * Maps the status code of an update-consent HTTP response to a typed UpdateConsentResponse. A 200
 * gets a new UpdateConsentSuccessResponse without reading the body, so this converter needs no
 * serializer. The codes 400, 401, 404, 500 and 503 map to empty result objects, and any other code
 * throws with its reason phrase. The interface method forwards to the protected virtual Convert,
 * so subclasses can change the mapping.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    using API.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.UserConsent.SDK.Implementation.Exceptions;

    internal class HttpResponseToUpdateConsentResponseConverter : IConverter<HttpResponse, UpdateConsentResponse>
    {
        protected virtual UpdateConsentSuccessResponse ConvertToUpdateConsentResponseSuccess(HttpResponse httpResponse)
        {
            // The response body is ignored here, so a subclass that needs data from a 200 body has
            // to override this method.
            return new UpdateConsentSuccessResponse();
        }

        protected virtual UpdateConsentResponse Convert(HttpResponse httpResponse)
        {
            switch (httpResponse.StatusCode.Code)
            {
                case 200:
                    return new UpdateConsentResponse200(ConvertToUpdateConsentResponseSuccess(httpResponse));
                case 400:
                    return new UpdateConsentResponse400();
                case 401:
                    return new UpdateConsentResponse401();
                case 404:
                    return new UpdateConsentResponse404();
                case 500:
                    return new UpdateConsentResponse500();
                case 503:
                    return new UpdateConsentResponse503();
                default:
                    throw new NonRegisteredResponseStatusException(httpResponse.StatusCode.ReasonPhrase);
            }
        }

        #region IConverter Implementation

        UpdateConsentResponse IConverter<HttpResponse, UpdateConsentResponse>.Convert(HttpResponse source)
        {
            return Convert(source);
        }

        #endregion
    }
}
