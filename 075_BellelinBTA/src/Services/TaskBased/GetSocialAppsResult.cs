/*
 * Wraps the raw HttpResponse of a social apps call in a typed BTAHttpResponseGetSocialApps.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialAppsResult : RequestResult<BTAHttpResponseGetSocialApps>
    {
        public GetSocialAppsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetSocialApps GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSocialApps(httpResponse);
        }
    }
}
