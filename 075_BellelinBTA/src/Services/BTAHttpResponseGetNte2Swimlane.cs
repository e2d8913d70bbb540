/*
 * Typed BTA HTTP response whose body model is BTAResponseGetNte2Swimlane. It adds no members, and
 * its constructor just passes the raw HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    /// <include file='Services.xml' path='Bellelin.BTA.Services/BTAHttpResponseGetNte2Swimlane/documentation[@name="purpose"]/*'/>
    public class BTAHttpResponseGetNte2Swimlane : BTABaseHttpResponse<BTAResponseGetNte2Swimlane>
    {
        public BTAHttpResponseGetNte2Swimlane(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
