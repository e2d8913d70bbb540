using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - SetConsent
    /// </summary>
    public class BTAHttpResponseSetConsent : BTABaseHttpResponse<BTAResponseSuccess>
    {
        /// <summary>
        /// A SetConsent reply is parsed by the base class as a plain BTAResponseSuccess.
        /// </summary>
        public BTAHttpResponseSetConsent(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
