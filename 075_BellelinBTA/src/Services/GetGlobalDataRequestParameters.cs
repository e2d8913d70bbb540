/*
 * Parameters of a get-global-data request. It adds nothing of its own and keeps the inherited
 * query string. The constructor taking an IApplicationAreaSpecificRequestContext is the only one
 * not marked Obsolete.
 */
using Bellelin.BTA.Factory;
namespace Bellelin.BTA.Services
{
    public class GetGlobalDataRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetGlobalDataRequestParameters(IApplicationAreaSpecificRequestContext context)
            : base(context)
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetGlobalDataRequestParameters()
        {
        }

        [System.Obsolete("2022/03/07 - JTM - Use c'tor with IApplicationAreaSpecificRequestContext instead.")]
        public GetGlobalDataRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
