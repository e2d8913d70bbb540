using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetDrmClientRegistrations
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetDrmClientRegistrationsResult : RequestResult<BTAHttpResponseGetDrmClientRegistrations>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetDrmClientRegistrations; the base class gets its response wrapper
        /// from the callback below.
        /// </summary>
        public GetDrmClientRegistrationsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetDrmClientRegistrations
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseGetDrmClientRegistrations GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetDrmClientRegistrations(httpResponse);
        }
        #endregion Callbacks
    }
}
