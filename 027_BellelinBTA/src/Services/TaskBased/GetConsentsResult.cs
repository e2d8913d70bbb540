/*
 * Result for the get-consents call. The constructor wraps the HttpResponse in
 * BTAHttpResponseGetConsents, which has the base class read the payload as BTAResponseGetConsents.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetConsentsResult : RequestResult<BTAHttpResponseGetConsents>
    {
        public GetConsentsResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetConsents(httpResponse);
        }
    }

    public class BTAHttpResponseGetConsents : BTABaseHttpResponse<BTAResponseGetConsents>
    {
        public BTAHttpResponseGetConsents(HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
}
