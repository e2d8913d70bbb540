/*
 * Turns a get-consents request and a service base URI into an HTTP request that lists an owner's
 * consents. The owner type and account id form the path, and the consent language and request
 * scenario form the query string. The method and HTTP version come from the GetConsents endpoint
 * description. Interface callers are forwarded to the overridable Convert.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.Implementation.Http.ServiceDescription;


namespace Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http
{
    internal class GetConsentsRequestToHttpRequestConverter :
        IConverter
        <
            Tuple<GetConsentsRequest, Uri>,
            HttpRequest
        >
    {
        protected virtual HttpRequest Convert(Tuple<GetConsentsRequest, Uri> source)
        {
            GetConsentsRequest request = source.Item1;
            Uri baseUri = source.Item2;
            
            var ownerType = request.OwnerType.Value;
            var accountId = request.AccountId.Value;
            
            var pathAndQuery = new StringBuilder();
            // Unlike the single-consent path, this one ends at consents with no id, so with owner
            // type H and account A1 the full text is
            // owner-type/H/owner-id/A1/consents?consent_language=…&request_scenario=….
            pathAndQuery.AppendFormat("owner-type/{0}/owner-id/{1}/consents", ownerType, accountId);
            pathAndQuery.AppendFormat("?consent_language={0}", request.ConsentLanguage.Value);
            pathAndQuery.AppendFormat("&request_scenario={0}", request.RequestScenario.Value);
            
            return new HttpRequest
            {
                Uri = new Uri(baseUri: baseUri,
                              relativeUri:pathAndQuery.ToString()),
                RequestMethod = ServiceDescription.EndpointDescriptions.GetConsents.RequestMethod,
                Version = ServiceDescription.EndpointDescriptions.GetConsents.HttpVersion
            };
        }

        HttpRequest
            IConverter
            <
                Tuple<GetConsentsRequest, Uri>,
                HttpRequest
            >
            .Convert(Tuple<GetConsentsRequest, Uri> source)
        {
            return Convert(source);
        }
    }
}
