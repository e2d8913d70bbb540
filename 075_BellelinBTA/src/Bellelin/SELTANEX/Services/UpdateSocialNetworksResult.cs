/*
 * Defines the update-social-networks call. The parameters append user identifiers to the base
 * query and send DocumentUpdateSocialNetwork serialized as the body when present, otherwise the
 * base body. The result wraps the raw HttpResponse as SELTANEXHttpResponseUpdateSocialNetworks.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class UpdateSocialNetworksRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UpdateSocialNetworksRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public SELTANEXDocUpdateSocialNetwork DocumentUpdateSocialNetwork { get; set; }
        public override string ToQueryString()
        {
            // Uids are added regardless of the body document, since query and body are built by
            // separate overrides.
            var queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
        public override string ToBodyString()
        {
            // Serialize receives the document itself; a null document makes the base class supply
            // the body instead.
            if (DocumentUpdateSocialNetwork != null)
            {
                var xml = DocumentUpdateSocialNetwork.Serialize(DocumentUpdateSocialNetwork);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class UpdateSocialNetworksResult : RequestResult<SELTANEXHttpResponseUpdateSocialNetworks>
    {
        public UpdateSocialNetworksResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseUpdateSocialNetworks GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseUpdateSocialNetworks(httpResponse);
        }
    }

}
