/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetNte2Hub. The class
 * only forwards its constructor argument.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
        public class BTAHttpResponseGetNte2Hub : BTABaseHttpResponse<BTAResponseGetNte2Hub>
        {
            public BTAHttpResponseGetNte2Hub(HttpResponse httpResponse)
                : base(httpResponse)
            {
            }
        }
    }
