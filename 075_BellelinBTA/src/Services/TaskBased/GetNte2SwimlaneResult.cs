using System.Collections.Concurrent;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetNte2Swimlane
    /// Contains all the parameters.
    /// </summary>
    public class GetNte2SwimlaneResult : RequestResult<BTAHttpResponseGetNte2Swimlane>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetNte2Swimlane; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetNte2SwimlaneResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetNte2Swimlane wrapper.
        /// </summary>
        protected override BTAHttpResponseGetNte2Swimlane GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetNte2Swimlane(httpResponse);
        }
        #endregion Callbacks
    }
}
