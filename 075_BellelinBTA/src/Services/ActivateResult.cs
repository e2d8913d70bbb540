/*
 * Wraps the raw HTTP response of an activate call by building a BTAHttpResponseActivate from it in
 * the GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class ActivateResult : RequestResult<BTAHttpResponseActivate>
    {
        #region Constructors
        public ActivateResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion

        protected override BTAHttpResponseActivate GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseActivate(httpResponse);
    }
}
