using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetServerList
    /// Contains all the parameters.
    /// </summary>
    public class GetServerListResult : RequestResult<BTAHttpResponseGetServerList>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetServerList; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetServerListResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetServerList wrapper.
        /// </summary>
        protected override BTAHttpResponseGetServerList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetServerList(httpResponse);
        }
        #endregion Callbacks
    }
}
