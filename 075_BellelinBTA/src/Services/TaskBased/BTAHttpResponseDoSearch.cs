using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DoSearch
    /// </summary>
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
    public class BTAHttpResponseDoSearch : BTABaseHttpResponse<BTAResponseDoSearch>
    {
        /// <summary>
        /// Marked obsolete, so any use of this type gives a compiler warning; Search is the call
        /// that replaces it.
        /// </summary>
        public BTAHttpResponseDoSearch(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
