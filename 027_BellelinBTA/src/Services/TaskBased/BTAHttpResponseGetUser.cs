/*
 * Wraps a raw HTTP response, typed by its base class to the BTAResponseGetUser model.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetUser : BTABaseHttpResponse<BTAResponseGetUser>
    {
        public BTAHttpResponseGetUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
