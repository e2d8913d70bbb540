/*
 * Wraps a rating update response as BTAResponseSuccess; a 200 response whose XML root holds an
 * ERROR element still counts as an error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseSetUserRating : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseSetUserRating(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
