using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - UnregisterDeviceResult
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class UnregisterDeviceResult : RequestResult<BTAHttpResponseUnregisterDevice>
    {
        #region Constructors
        /// <summary>
        /// Typed result for UnregisterDevice; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public UnregisterDeviceResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the UnregisterDevice wrapper.
        /// </summary>
        protected override BTAHttpResponseUnregisterDevice GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUnregisterDevice(httpResponse);
        }
        #endregion Callbacks
    }
}
