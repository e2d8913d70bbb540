/*
 * Defines the STB registration info call in the BTA namespace: a response typed over
 * BTAResponseGetSTBRegistrationInfo, request parameters with no query or body overrides, and a
 * result whose GetBTAHttpResponse override wraps the raw HttpResponse.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;


    public class BTAHttpResponseGetSTBRegistrationInfo : BTABaseHttpResponse<BTAResponseGetSTBRegistrationInfo>
    {
        public BTAHttpResponseGetSTBRegistrationInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetSTBRegistrationInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// This constructor passes no network-type parameters, so the parameterless constructor of
        /// the base class runs instead.
        /// </summary>
        public GetSTBRegistrationInfoRequestParameters()
        {

        }

        public GetSTBRegistrationInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

    }


    public class GetSTBRegistrationInfoResult : RequestResult<BTAHttpResponseGetSTBRegistrationInfo>
    {
        public GetSTBRegistrationInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetSTBRegistrationInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSTBRegistrationInfo(httpResponse);
        }
    }
}
