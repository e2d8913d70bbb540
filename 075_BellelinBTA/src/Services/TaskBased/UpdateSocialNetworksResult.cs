/*
 * Wraps the raw HttpResponse of a social networks update in a typed
 * BTAHttpResponseUpdateSocialNetworks.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateSocialNetworksResult : RequestResult<BTAHttpResponseUpdateSocialNetworks>
    {
        public UpdateSocialNetworksResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUpdateSocialNetworks GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateSocialNetworks(httpResponse);
        }
    }
}
