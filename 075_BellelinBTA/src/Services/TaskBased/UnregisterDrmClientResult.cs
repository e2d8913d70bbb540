using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - UnregisterDrmClientResult
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class UnregisterDrmClientResult : RequestResult<BTAHttpResponseUnregisterDrmClient>
    {
        #region Constructors
        /// <summary>
        /// Typed result for UnregisterDrmClient; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public UnregisterDrmClientResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the UnregisterDrmClient
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseUnregisterDrmClient GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUnregisterDrmClient(httpResponse);
        }
        #endregion Callbacks
    }
}
