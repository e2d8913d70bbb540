/*
 * Wraps the raw HttpResponse of a task lookup in a typed BTAHttpResponseGetTask.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetTaskResult : RequestResult<BTAHttpResponseGetTask>
    {
        public GetTaskResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetTask GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTask(httpResponse);
        }
    }
}
