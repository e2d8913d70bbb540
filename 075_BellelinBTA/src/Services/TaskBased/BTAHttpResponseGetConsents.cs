using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetConsents
    /// </summary>
    public class BTAHttpResponseGetConsents : BTABaseHttpResponse<BTAResponseGetConsents>
    {
        /// <summary>
        /// All parsing is done by the base class, which reads the body as BTAResponseGetConsents.
        /// </summary>
        public BTAHttpResponseGetConsents(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
