/*
 * Typed response for a task lookup, with BTAResponseGetTask as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetTask : BTABaseHttpResponse<BTAResponseGetTask>
    {
        public BTAHttpResponseGetTask(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
