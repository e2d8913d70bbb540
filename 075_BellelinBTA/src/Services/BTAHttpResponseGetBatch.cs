/*
 * Typed response for a batch call, parsed into a BTAResponseBatch.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseGetBatch : BTABaseHttpResponse<BTAResponseBatch>
  {
    #region Constructors
    public BTAHttpResponseGetBatch(HttpResponse httpResponse) : base(httpResponse)
    {
    }
    #endregion
  }
}
