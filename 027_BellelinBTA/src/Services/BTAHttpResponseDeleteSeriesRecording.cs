/*
 * Passes the raw HttpResponse to the generic base response typed to
 * BTAResponseDeleteSeriesRecording. Only the constructor is declared.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseDeleteSeriesRecording : BTABaseHttpResponse<BTAResponseDeleteSeriesRecording>
    {
        public BTAHttpResponseDeleteSeriesRecording(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
