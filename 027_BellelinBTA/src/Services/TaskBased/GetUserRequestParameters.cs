/*
 * Request parameters for a user lookup that extend the network-type-aware base query string.
 */
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetUserRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Each step takes the previous string and returns it extended: base parameters first, then
        /// the uids, then auth parameters last.
        /// </summary>
        public override string ToQueryString()
        {
            var ret = base.ToQueryString();

            ret = AddUidsToQueryString(ret);

            ret = AddAuthParameters(ret);

            return ret;
        }
    }
}
