/*
 * Wraps the raw HttpResponse of an add-social-checkin call in a typed
 * BTAHttpResponseAddSocialCheckin, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialCheckinResult : RequestResult<BTAHttpResponseAddSocialCheckin>
    {
        public AddSocialCheckinResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseAddSocialCheckin GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddSocialCheckin(httpResponse);
        }
    }
}
