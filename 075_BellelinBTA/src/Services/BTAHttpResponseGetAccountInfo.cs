/*
 * Typed response wrapper that binds BTABaseHttpResponse to the BTAResponseGetAccountInfo_v51 model
 * and passes the raw HttpResponse to the base constructor unchanged.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{   
    public class BTAHttpResponseGetAccountInfo : BTABaseHttpResponse<BTAResponseGetAccountInfo_v51>
    {        
        public BTAHttpResponseGetAccountInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
