/*
 * Wraps the raw HTTP response of an inactivate call by building a BTAHttpResponseInactivate from
 * it in the GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class InactivateResult : RequestResult<BTAHttpResponseInactivate>
    {
        #region Constructors
        public InactivateResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion

        protected override BTAHttpResponseInactivate GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseInactivate(httpResponse);
    }
}
