/*
 * Wraps the raw HttpResponse of a target software version call in a typed
 * BTAHttpResponseGetTargetSoftwareVersion.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetTargetSoftwareVersionResult : RequestResult<BTAHttpResponseGetTargetSoftwareVersion>
    {
        public GetTargetSoftwareVersionResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetTargetSoftwareVersion GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTargetSoftwareVersion(httpResponse);
        }
    }
}
