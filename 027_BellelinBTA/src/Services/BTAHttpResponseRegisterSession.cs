/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseRegisterSession, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class BTAHttpResponseRegisterSession : BTABaseHttpResponse<BTAResponseRegisterSession>
    {
       public BTAHttpResponseRegisterSession(HttpResponse httpResponse) : base(httpResponse)
       {
       }
   }
}
