/*
 * Request parameters for deleting the channel numbering; with no overrides, both the query and the
 * body come from the base class.
 */
namespace Bellelin.BTA.Services
{
    public class DeleteChannelNumberingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public DeleteChannelNumberingRequestParameters()
        {
        }

        public DeleteChannelNumberingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

    }
}
