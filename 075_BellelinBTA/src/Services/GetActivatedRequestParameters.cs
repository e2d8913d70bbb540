/*
 * Parameters for a get-activated request. They add nothing to the base class and only pass the
 * network-type parameters through.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class GetActivatedRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        #region Constructors
        public GetActivatedRequestParameters()
        {
        }

        public GetActivatedRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion
    }
}
