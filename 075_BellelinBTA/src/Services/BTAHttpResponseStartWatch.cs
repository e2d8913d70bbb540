/*
 * Binds a raw HttpResponse to the BTAResponseCscStartWatch model type through the generic response
 * base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseStartWatch : BTABaseHttpResponse<BTAResponseCscStartWatch>
    {

        public BTAHttpResponseStartWatch (HttpResponse httpResponse) : base(httpResponse) { }

    }
}
