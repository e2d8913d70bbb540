using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseRegisterSession}" />
    public class BTAHttpResponseRegisterSession : BTABaseHttpResponse<BTAResponseRegisterSession>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseRegisterSession}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseRegisterSession(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
