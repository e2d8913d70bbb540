/*
 * Declares three typed HTTP response wrappers. None of them adds members: each constructor passes
 * the HttpResponse to BTABaseHttpResponse, and the generic argument alone decides which model type
 * the wrapper carries.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseGetDeviceList : BTABaseHttpResponse<BTAResponseGetDeviceList>
  {
    public BTAHttpResponseGetDeviceList(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetDeviceRegistrations : BTABaseHttpResponse<BTAResponseGetDeviceRegistrations_v51>
  {
    public BTAHttpResponseGetDeviceRegistrations(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseRegisterDevice : BTABaseHttpResponse<BTAResponseRegisterDevice>
  {
    public BTAHttpResponseRegisterDevice(HttpResponse httpResponse) : base(httpResponse) { }
  }
}
