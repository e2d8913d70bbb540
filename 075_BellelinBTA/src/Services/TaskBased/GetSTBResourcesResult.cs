/*
 * Wraps the raw HttpResponse of the STB resources call in a typed BTAHttpResponseGetSTBResources.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSTBResourcesResult : RequestResult<BTAHttpResponseGetSTBResources>
    {
        public GetSTBResourcesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetSTBResources GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSTBResources(httpResponse);
        }
    }
}
