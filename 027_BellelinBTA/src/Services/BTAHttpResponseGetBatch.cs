/*
 * Wraps a batch response whose BTAResponseBatch result is parsed lazily and stays null when
 * IsError is true.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetBatch : BTABaseHttpResponse<BTAResponseBatch>
    {
        public BTAHttpResponseGetBatch(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
