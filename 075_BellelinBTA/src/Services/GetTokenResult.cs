/*
 * Defines the get-token call. The parameters add the UI language to the base query and send
 * DocumentGetToken serialized as the body when set, otherwise the base body. The result wraps the
 * raw HttpResponse as BTAHttpResponseGetToken over BTAResponseGetToken.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;


    public class BTAHttpResponseGetToken : BTABaseHttpResponse<BTAResponseGetToken>
    {
        public BTAHttpResponseGetToken(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetTokenRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetTokenRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public BTADocGetToken DocumentGetToken { get; set; }
        public override string ToQueryString()
        {
            // UI language is appended after the base query; this is a separate helper from the
            // language helper used by other requests.
            var queryString = base.ToQueryString();
            queryString = AddUILanguageToQueryString(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            // A null document falls back to the base body; otherwise Serialize receives the
            // document itself.
            if (DocumentGetToken != null)
            {
                var xml = DocumentGetToken.Serialize(DocumentGetToken);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }


    public class GetTokenResult : RequestResult<BTAHttpResponseGetToken>
    {
        public GetTokenResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetToken GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetToken(httpResponse);
        }
    }

}
