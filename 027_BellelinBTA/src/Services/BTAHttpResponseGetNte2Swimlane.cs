/*
 * Wraps an Nte2 swimlane response; BTAResponseGetNte2Swimlane is parsed on first access of
 * BTAResponse unless IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetNte2Swimlane : BTABaseHttpResponse<BTAResponseGetNte2Swimlane>
    {
        public BTAHttpResponseGetNte2Swimlane(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
