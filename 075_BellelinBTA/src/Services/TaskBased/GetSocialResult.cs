/*
 * Wraps the raw HttpResponse of a social lookup in a typed BTAHttpResponseGetSocial.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSocialResult : RequestResult<BTAHttpResponseGetSocial>
    {
        public GetSocialResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetSocial GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSocial(httpResponse);
        }
    }
}
