using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - UpdateDevice
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class UpdateDeviceResult : RequestResult<BTAHttpResponseUpdateDevice>
    {
        #region Constructors
        /// <summary>
        /// Typed result for UpdateDevice; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public UpdateDeviceResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the UpdateDevice wrapper.
        /// </summary>
        protected override BTAHttpResponseUpdateDevice GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateDevice(httpResponse);
        }
        #endregion Callbacks
    }
}
