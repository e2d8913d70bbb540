/*
 * Typed BTA HTTP response for BTAResponseGetCategories; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetCategories : BTABaseHttpResponse<BTAResponseGetCategories>
    {
        public BTAHttpResponseGetCategories(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
