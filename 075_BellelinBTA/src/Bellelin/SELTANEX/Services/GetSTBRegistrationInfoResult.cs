namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    /// <summary>
    /// Typed HTTP response whose payload is the set-top-box registration info model.
    /// </summary>
    public class SELTANEXHttpResponseGetSTBRegistrationInfo : SELTANEXBaseHttpResponse<SELTANEXResponseGetSTBRegistrationInfo>
    {
        public SELTANEXHttpResponseGetSTBRegistrationInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    /// <summary>
    /// Parameters for reading set-top-box registration info; adds nothing to the base query or
    /// body.
    /// </summary>
    public class GetSTBRegistrationInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Parameterless constructor lets this be built without network-type specific parameters.
        /// </summary>
        public GetSTBRegistrationInfoRequestParameters()
        {

        }

        public GetSTBRegistrationInfoRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

    }


    /// <summary>
    /// Wraps the HTTP reply of the registration info call in its typed response.
    /// </summary>
    public class GetSTBRegistrationInfoResult : RequestResult<SELTANEXHttpResponseGetSTBRegistrationInfo>
    {
        public GetSTBRegistrationInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetSTBRegistrationInfo GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetSTBRegistrationInfo(httpResponse);
        }
    }
}
