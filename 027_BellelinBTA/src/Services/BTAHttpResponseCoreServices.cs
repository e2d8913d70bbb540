/*
 * Declares two typed HTTP response wrappers. Each one only hands the raw HttpResponse to
 * BTABaseHttpResponse, and its generic argument names the model type bound to the response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseCheckEntitlement : BTABaseHttpResponse<BTAResponseCheckEntitlement>
  {
    public BTAHttpResponseCheckEntitlement(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetUrl : BTABaseHttpResponse<BTAResponseGetUrl_v525>
  {
    public BTAHttpResponseGetUrl(HttpResponse httpResponse) : base(httpResponse) { }
  }
}
