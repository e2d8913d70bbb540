/*
 * Declares five typed HTTP response wrappers, each passing its HttpResponse to BTABaseHttpResponse
 * with a different model type as the generic argument.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseGetCategories : BTABaseHttpResponse<BTAResponseGetCategories>
  {
    public BTAHttpResponseGetCategories(HttpResponse httpResponse) : base(httpResponse) { }
  }

  /// <summary>
  /// Obsolete without the error flag only makes the compiler warn wherever this class is named. The
  /// class still builds and behaves like the other wrappers here.
  /// </summary>
  [Obsolete("2018/09/29: ")]
  public class BTAHttpResponseGetChannels : BTABaseHttpResponse<BTAResponseGetChannels>
  {
    public BTAHttpResponseGetChannels(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetDetails : BTABaseHttpResponse<BTAResponseGetDetail_v4_2>
  {
    public BTAHttpResponseGetDetails(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetGlobalData : BTABaseHttpResponse<BTAResponseGetGlobalData>
  {
    public BTAHttpResponseGetGlobalData(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetServerList : BTABaseHttpResponse<BTAResponseGetServerList>
  {
    public BTAHttpResponseGetServerList(HttpResponse httpResponse) : base(httpResponse) { }
  }
}
