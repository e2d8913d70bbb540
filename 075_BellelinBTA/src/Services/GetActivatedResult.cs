/*
 * Wraps the raw HTTP response of a get-activated call by building a BTAHttpResponseGetActivated
 * from it in the GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetActivatedResult : RequestResult<BTAHttpResponseGetActivated>
    {
        #region Constructors
        public GetActivatedResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion

        protected override BTAHttpResponseGetActivated GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetActivated(httpResponse);
    }
}
