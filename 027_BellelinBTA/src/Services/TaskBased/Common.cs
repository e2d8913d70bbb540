using Bellelin.BTA.Serialization;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Results objects returned by the web methods of the web services generated with TaskBasedServiceCsFileBridle.
    /// </summary>
    public class GetSocialAppsResult : RequestResult<BTAHttpResponseGetSocialApps>
    {
        /// <summary>
        /// Fully qualified HttpResponse, because this file does not import Bellelin.Core.HTTP1_1.
        /// </summary>
        public GetSocialAppsResult(Core.HTTP1_1.HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetSocialApps(httpResponse);
        }
    }

    /// <summary>
    /// Adds nothing of its own; all network-type-specific data is passed to the base class.
    /// </summary>
    public class GetSocialAppsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetSocialAppsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }

    /// <summary>
    /// The reply body type is BTAResponseGetSocialApps; all handling is in the base class.
    /// </summary>
    public class BTAHttpResponseGetSocialApps : BTABaseHttpResponse<Model.BTAResponseGetSocialApps>
    {
        public BTAHttpResponseGetSocialApps(Core.HTTP1_1.HttpResponse httpResponse) : base(httpResponse) { }
    }
}
