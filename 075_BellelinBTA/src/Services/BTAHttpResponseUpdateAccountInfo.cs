/*
 * Typed response wrapper for account-info updates: binds BTABaseHttpResponse to BTAResponseSuccess
 * and hands the HttpResponse straight to the base constructor.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{   
    public class BTAHttpResponseUpdateAccountInfo : BTABaseHttpResponse<BTAResponseSuccess>
    {       
        public BTAHttpResponseUpdateAccountInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
