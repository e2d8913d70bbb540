/*
 * Wraps the raw HttpResponse of a link-user call in a typed BTAHttpResponseLinkUser.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class LinkUserResult : RequestResult<BTAHttpResponseLinkUser>
    {
        public LinkUserResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseLinkUser GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseLinkUser(httpResponse);
        }
    }
}
