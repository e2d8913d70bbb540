using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - LastSearches
    /// </summary>
    public class BTAHttpResponseLastSearches : BTABaseHttpResponse<BTAResponseLastSearches>
    {
        /// <summary>
        /// All parsing is done by the base class, which reads the body as BTAResponseLastSearches.
        /// </summary>
        public BTAHttpResponseLastSearches(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
