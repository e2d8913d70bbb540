
/*
 * Passes the network-type-specific parameters to the base constructor and otherwise inherits query
 * and body building unchanged.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    public class LinkSocialNetworkRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public LinkSocialNetworkRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
