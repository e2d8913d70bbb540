/*
 * Wraps the raw HTTP response of a batch call by building a BTAHttpResponseGetBatch from it in the
 * GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class GetBatchResult : RequestResult<BTAHttpResponseGetBatch>
  {
    #region Constructors
    public GetBatchResult(HttpResponse httpResponse) : base(httpResponse)
    { }
    #endregion
    #region Other methods
    protected override BTAHttpResponseGetBatch GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetBatch(httpResponse);
    #endregion
  }
}
