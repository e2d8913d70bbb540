/*
 * Typed response for a suggestions call, with BTAResponseSuggestions as the payload type for the
 * base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseSuggestions : BTABaseHttpResponse<BTAResponseSuggestions>
    {
        public BTAHttpResponseSuggestions(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
