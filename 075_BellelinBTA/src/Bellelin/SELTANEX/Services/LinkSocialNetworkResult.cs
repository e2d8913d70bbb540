/*
 * Pairs request parameters and a result for linking a social network. The parameters only forward
 * network-type parameters, so query and body come from the base class; the result wraps the raw
 * HttpResponse as SELTANEXHttpResponseLinkSocialNetwork.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class LinkSocialNetworkRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public LinkSocialNetworkRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

    }


    public class LinkSocialNetworkResult : RequestResult<SELTANEXHttpResponseLinkSocialNetwork>
    {
        public LinkSocialNetworkResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseLinkSocialNetwork GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseLinkSocialNetwork(httpResponse);
        }
    }

}
