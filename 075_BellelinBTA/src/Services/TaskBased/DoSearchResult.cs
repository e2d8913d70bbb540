using System;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;


namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DoSearch
    /// Contains all the parameters.
    /// </summary>
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class DoSearchResult : RequestResult<BTAHttpResponseDoSearch>
    {
        #region Constructors
        /// <summary>
        /// Typed result for the obsolete DoSearch call; the callback below makes the base class
        /// read the raw response as a DoSearch reply.
        /// </summary>
        public DoSearchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to wrap the raw response as the DoSearch wrapper.
        /// </summary>
        protected override BTAHttpResponseDoSearch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDoSearch(httpResponse);
        }
        #endregion Callbacks
    }
}
