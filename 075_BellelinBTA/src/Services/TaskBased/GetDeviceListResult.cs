using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetDeviceList
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetDeviceListResult : RequestResult<BTAHttpResponseGetDeviceList>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetDeviceList; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetDeviceListResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetDeviceList wrapper.
        /// </summary>
        protected override BTAHttpResponseGetDeviceList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetDeviceList(httpResponse);
        }
        #endregion Callbacks
    }
}
