using System.Collections.Concurrent;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetNte2Hub
    /// Contains all the parameters.
    /// </summary>
    public class GetNte2HubResult : RequestResult<BTAHttpResponseGetNte2Hub>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetNte2Hub; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetNte2HubResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetNte2Hub wrapper.
        /// </summary>
        protected override BTAHttpResponseGetNte2Hub GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetNte2Hub(httpResponse);
        }
        #endregion Callbacks
    }
}
