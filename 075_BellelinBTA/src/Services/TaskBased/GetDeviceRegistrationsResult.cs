using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetDeviceRegistrations
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetDeviceRegistrationsResult : RequestResult<BTAHttpResponseGetDeviceRegistrations>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetDeviceRegistrations; the base class gets its response wrapper from
        /// the callback below.
        /// </summary>
        public GetDeviceRegistrationsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetDeviceRegistrations
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseGetDeviceRegistrations GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetDeviceRegistrations(httpResponse);
        }
        #endregion Callbacks
    }
}
