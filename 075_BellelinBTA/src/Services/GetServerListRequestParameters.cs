/*
 * Parameters of a get-server-list request. It adds nothing of its own and keeps the inherited
 * query string. The constructor taking an IApplicationAreaSpecificRequestContext is the only one
 * not marked Obsolete.
 */
using Bellelin.BTA.Factory;
namespace Bellelin.BTA.Services
{
    public class GetServerListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetServerListRequestParameters(IApplicationAreaSpecificRequestContext context)
            : base(context)
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetServerListRequestParameters()
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetServerListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
