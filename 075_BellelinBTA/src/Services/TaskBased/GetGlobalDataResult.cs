using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetGlobalData
    /// Contains all the parameters.
    /// </summary>
    public class GetGlobalDataResult : RequestResult<BTAHttpResponseGetGlobalData>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetGlobalData; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetGlobalDataResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetGlobalData wrapper.
        /// </summary>
        protected override BTAHttpResponseGetGlobalData GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetGlobalData(httpResponse);
        }
        #endregion Callbacks
    }
}
