/*
 * Holds the HttpResponse of a GetBatch call in the generic RequestResult base. The factory hook is
 * overridden here to wrap that response as a BTAHttpResponseGetBatch.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetBatchResult : RequestResult<BTAHttpResponseGetBatch>
    {
        #region Constructors
        public GetBatchResult(HttpResponse httpResponse) : base(httpResponse)
        { 
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseGetBatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetBatch(httpResponse);
        }
        #endregion Callbacks
    }
}
