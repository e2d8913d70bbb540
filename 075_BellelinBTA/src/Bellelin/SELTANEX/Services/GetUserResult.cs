/*
 * Wraps the raw HttpResponse of a get-user call: SELTANEXHttpResponseGetUser types it over
 * SELTANEXResponseGetUser, and the factory override in GetUserResult builds one from the response
 * given to the base.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseGetUser : SELTANEXBaseHttpResponse<SELTANEXResponseGetUser>
    {
        public SELTANEXHttpResponseGetUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class GetUserResult : RequestResult<SELTANEXHttpResponseGetUser>
    {
        public GetUserResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetUser GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetUser(httpResponse);
        }
    }

}
