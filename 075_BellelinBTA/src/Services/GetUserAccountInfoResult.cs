/*
 * Defines the user account info call: a response typed over BTAResponseGetUserAccountInfo, request
 * parameters that only forward network-type parameters so the base class builds query and body,
 * and a result whose GetBTAHttpResponse override wraps each raw HttpResponse in
 * BTAHttpResponseGetUserAccountInfo.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;


    public class BTAHttpResponseGetUserAccountInfo : BTABaseHttpResponse<BTAResponseGetUserAccountInfo>
    {
        public BTAHttpResponseGetUserAccountInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetUserAccountInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetUserAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }
    }


    public class GetUserAccountInfoResult : RequestResult<BTAHttpResponseGetUserAccountInfo>
    {
        public GetUserAccountInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetUserAccountInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetUserAccountInfo(httpResponse);
        }
    }

}
