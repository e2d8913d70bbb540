/*
 * Binds a raw HttpResponse to the BTAResponseCscCheckWatch model type through the generic response
 * base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseCheckWatch : BTABaseHttpResponse<BTAResponseCscCheckWatch>
    {

        public BTAHttpResponseCheckWatch (HttpResponse httpResponse) : base(httpResponse) { }

    }
}
