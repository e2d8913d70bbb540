using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - RegisterDevice
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class RegisterDeviceResult : RequestResult<BTAHttpResponseRegisterDevice>
    {
        #region Constructors
        /// <summary>
        /// Typed result for RegisterDevice; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public RegisterDeviceResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the RegisterDevice wrapper.
        /// </summary>
        protected override BTAHttpResponseRegisterDevice GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseRegisterDevice(httpResponse);
        }
        #endregion Callbacks
    }
}
