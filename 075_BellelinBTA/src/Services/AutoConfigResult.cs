/*
 * Wraps the raw HTTP response of an auto-config call by building a BTAHttpResponseAutoConfig from
 * it in the GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class AutoConfigResult : RequestResult<BTAHttpResponseAutoConfig>
  {
    #region Constructors
    public AutoConfigResult(HttpResponse httpResponse) : base(httpResponse)
    { }
    #endregion
    #region Other methods
    protected override BTAHttpResponseAutoConfig GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseAutoConfig(httpResponse);
    #endregion
  }
}
