namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    /// <summary>
    /// Typed HTTP response whose payload is the user account info model.
    /// </summary>
    public class SELTANEXHttpResponseGetUserAccountInfo : SELTANEXBaseHttpResponse<SELTANEXResponseGetUserAccountInfo>
    {
        public SELTANEXHttpResponseGetUserAccountInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    /// <summary>
    /// Parameters for the user account info call; adds nothing to the base query or body.
    /// </summary>
    public class GetUserAccountInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetUserAccountInfoRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }
    }


    /// <summary>
    /// Wraps the HTTP reply of the user account info call in its typed response.
    /// </summary>
    public class GetUserAccountInfoResult : RequestResult<SELTANEXHttpResponseGetUserAccountInfo>
    {
        public GetUserAccountInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetUserAccountInfo GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetUserAccountInfo(httpResponse);
        }
    }

}
