/*
 * Builds the PUT request that updates one consent from a pair holding the request model and a base
 * URI. Three identifiers from the model fill a relative path, which is resolved against the base
 * URI. The model is serialized to JSON text and encoded as UTF-8 bytes for the payload. The
 * method, HTTP version and content type come from
 * ServiceDescription.EndpointDescriptions.UpdateConsent.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    using System;
    using System.Text;
    using API.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Serialization;
    using Bellelin.TV.UserConsent.SDK.Implementation.Http.ServiceDescription;
    using SELTEREL.JSON;

    internal class UpdateConsentRequestToHttpRequestConverter : IConverter<Tuple<UpdateConsentRequest, Uri>, HttpRequest>
    {
        public UpdateConsentRequestToHttpRequestConverter(ISerializer<UpdateConsentRequest, IJsonValue> updateConsentRequestSerializer)
        {
            UpdateConsentRequestSerializer = updateConsentRequestSerializer ?? throw new ArgumentNullException(nameof(updateConsentRequestSerializer));
        }

        protected virtual ISerializer<UpdateConsentRequest, IJsonValue> UpdateConsentRequestSerializer { get; }

        protected virtual HttpRequest Convert(Tuple<UpdateConsentRequest, Uri> source)
        {
            var updateConsentRequest = source.Item1;
            var baseUri = source.Item2;

            // The path takes OwnerType, AccountId and ConsentId in that order, whatever the local
            // variable names suggest.
            var tenantCustomerType = updateConsentRequest.OwnerType.Value;
            var customerId = updateConsentRequest.AccountId.Value;
            var tenantUserType = updateConsentRequest.ConsentId.Value;

            var queryStringAppendValue = new StringBuilder();
                
            queryStringAppendValue.AppendFormat(
                "owner-type/{0}/owner-id/{1}/consents/{2}",
                tenantCustomerType,
                customerId,
                tenantUserType
            );

            var httpRequest = new HttpRequest
            {
                Uri = new Uri(baseUri, queryStringAppendValue.ToString()),
                RequestMethod = ServiceDescription.EndpointDescriptions.UpdateConsent.RequestMethod,
                Version = ServiceDescription.EndpointDescriptions.UpdateConsent.HttpVersion,
                Payload = Encoding.UTF8.GetBytes(UpdateConsentRequestSerializer.Serialize(updateConsentRequest).Stringify())
            };

            // The length counts bytes of the encoded payload, not characters, so a body containing
            // one é adds 2 to it.
            httpRequest.Headers.Add(new HttpHeader("Content-Length", httpRequest.Payload.Length.ToString()));
            httpRequest.Headers.Add(new ContentTypeHeader(ServiceDescription.EndpointDescriptions.UpdateConsent.ConsumingMimeType));

            return httpRequest;
        }

        #region IConverter Implementation

        HttpRequest IConverter<Tuple<UpdateConsentRequest, Uri>, HttpRequest>.Convert(Tuple<UpdateConsentRequest, Uri> source)
        {
            return Convert(source);
        }

        #endregion
    }
}
