using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - Search
    /// </summary>
    public class BTAHttpResponseSearch : BTABaseHttpResponse<BTAResponseSearch>
    {
        /// <summary>
        /// All parsing is done by the base class, which reads the body as BTAResponseSearch.
        /// </summary>
        public BTAHttpResponseSearch(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
