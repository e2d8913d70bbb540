using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseVerifySession}" />
    public class BTAHttpResponseVerifySession : BTABaseHttpResponse<BTAResponseVerifySession>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseVerifySession}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseVerifySession(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
