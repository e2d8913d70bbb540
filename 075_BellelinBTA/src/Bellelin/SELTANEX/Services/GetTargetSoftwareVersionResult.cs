/*
 * Defines everything for the target software version call: a response type over
 * SELTANEXResponseGetTargetSoftwareVersion, request parameters, and a result whose factory
 * override wraps the HttpResponse in that response type.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseGetTargetSoftwareVersion : SELTANEXBaseHttpResponse<SELTANEXResponseGetTargetSoftwareVersion>
    {
        public SELTANEXHttpResponseGetTargetSoftwareVersion(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    /// <summary>
    /// No overrides here, so the request is shaped only by the base class and the network-type
    /// parameters passed in.
    /// </summary>
    public class GetTargetSoftwareVersionRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetTargetSoftwareVersionRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }
    }


    public class GetTargetSoftwareVersionResult : RequestResult<SELTANEXHttpResponseGetTargetSoftwareVersion>
    {
        public GetTargetSoftwareVersionResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetTargetSoftwareVersion GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetTargetSoftwareVersion(httpResponse);
        }
    }

}
