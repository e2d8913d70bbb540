/*
 * Turns a get-consent request and a service base URI into an HTTP request for one consent. The
 * owner type, account id and consent id form the path, and the consent language and request
 * scenario form the query string. The method and HTTP version come from the GetConsent endpoint
 * description. Callers reach the overridable Convert through the explicit IConverter
 * implementation.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.Implementation.Http.ServiceDescription;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    internal class GetConsentRequestToHttpRequestConverter :
        IConverter
        <
            Tuple<GetConsentRequest, Uri>,
            HttpRequest
        >
    {
        protected virtual HttpRequest Convert(Tuple<GetConsentRequest, Uri> source)
        {
            GetConsentRequest request = source.Item1;
            Uri baseUri = source.Item2;

            var ownerType = request.OwnerType.Value;
            var accountId = request.AccountId.Value;
            var consentId = request.ConsentId.Value;

            var pathAndQuery = new StringBuilder();
            // For an owner type value H, account A1 and consent C1, this appends
            // owner-type/H/owner-id/A1/consents/C1; each value is inserted as its string form.
            pathAndQuery.AppendFormat("owner-type/{0}/owner-id/{1}/consents/{2}",ownerType, accountId, consentId);
            pathAndQuery.AppendFormat("?consent_language={0}", request.ConsentLanguage.Value);
            pathAndQuery.AppendFormat("&request_scenario={0}", request.RequestScenario.Value);

            return new HttpRequest
            {
                Uri = new Uri(baseUri: baseUri,
                              relativeUri:pathAndQuery.ToString()),
                RequestMethod = ServiceDescription.EndpointDescriptions.GetConsent.RequestMethod,
                Version = ServiceDescription.EndpointDescriptions.GetConsent.HttpVersion
            };
        }

        /// <summary>
        /// Forwards to the protected virtual Convert, so a subclass that overrides it also changes
        /// what interface callers get.
        /// </summary>
        HttpRequest
            IConverter
            <
                Tuple<GetConsentRequest, Uri>,
                HttpRequest
            >
            .Convert(Tuple<GetConsentRequest, Uri> source)
        {
            return Convert(source);
        }
    }
}
