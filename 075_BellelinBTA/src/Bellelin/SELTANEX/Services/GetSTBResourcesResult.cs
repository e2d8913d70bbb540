/*
 * Defines the typed response, request parameters and result for the STB resources call. The
 * result's factory override wraps each HttpResponse in SELTANEXHttpResponseGetSTBResources, whose
 * payload model is SELTANEXResponseGetSTBResources_v510.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseGetSTBResources : SELTANEXBaseHttpResponse<SELTANEXResponseGetSTBResources_v510>
    {
        public SELTANEXHttpResponseGetSTBResources(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    /// <summary>
    /// Only forwards the network-type parameters; query and body come entirely from the base class.
    /// </summary>
    public class GetSTBResourcesRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetSTBResourcesRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }
    }


    public class GetSTBResourcesResult : RequestResult<SELTANEXHttpResponseGetSTBResources>
    {
        public GetSTBResourcesResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetSTBResources GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetSTBResources(httpResponse);
        }
    }

}
