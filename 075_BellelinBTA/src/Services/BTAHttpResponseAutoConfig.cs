/*
 * Typed response for an auto-config call, parsed into a BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseAutoConfig : BTABaseHttpResponse<BTAResponseSuccess>
  {
    public BTAHttpResponseAutoConfig(HttpResponse httpResponse) : base(httpResponse)
    { }
  }
}
