/*
 * Turns the HttpResponse of a GetConsents call into a typed result. The RequestResult base
 * receives the response, and the override below builds a BTAHttpResponseGetConsents, whose payload
 * type is BTAResponseGetConsents.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetConsentsResult : RequestResult<BTAHttpResponseGetConsents>
    {
        #region Constructors
        public GetConsentsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseGetConsents GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetConsents(httpResponse);
        }
        #endregion Callbacks
    }
}
