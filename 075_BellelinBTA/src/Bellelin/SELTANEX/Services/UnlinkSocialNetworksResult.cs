/*
 * Defines the unlink-social-networks call. The parameters append user identifiers to the base
 * query and, if DocumentUnlinkSocialNetwork is set, send it serialized as the body, otherwise the
 * base body. The result wraps the raw HttpResponse in SELTANEXHttpResponseUnlinkSocialNetworks.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class UnlinkSocialNetworksRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UnlinkSocialNetworksRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public SELTANEXDocUnlinkSocialNetwork DocumentUnlinkSocialNetwork { get; set; }

        /// <summary>
        /// Query and body are built by separate overrides, so uids are sent whether or not a
        /// document is set.
        /// </summary>
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
        public override string ToBodyString()
        {
            // A null document is not an error: the base class supplies the body instead.
            if (DocumentUnlinkSocialNetwork != null)
            {
                var xml = DocumentUnlinkSocialNetwork.Serialize(DocumentUnlinkSocialNetwork);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class UnlinkSocialNetworksResult : RequestResult<SELTANEXHttpResponseUnlinkSocialNetworks>
    {
        public UnlinkSocialNetworksResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseUnlinkSocialNetworks GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseUnlinkSocialNetworks(httpResponse);
        }
    }

}
