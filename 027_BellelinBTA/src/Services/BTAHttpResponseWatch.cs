/*
 * Declares four typed HTTP response wrappers, each forwarding its HttpResponse to
 * BTABaseHttpResponse with a chosen model type.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  public class BTAHttpResponseCheckWatch : BTABaseHttpResponse<BTAResponseCscCheckWatch>
  {
    public BTAHttpResponseCheckWatch(HttpResponse httpResponse) : base(httpResponse) { }
  }

  /// <summary>
  /// Refresh and stop both bind BTAResponseSuccess, so code reading either of them gets the same
  /// model type.
  /// </summary>
  public class BTAHttpResponseRefreshWatch : BTABaseHttpResponse<BTAResponseSuccess>
  {
    public BTAHttpResponseRefreshWatch(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseStartWatch : BTABaseHttpResponse<BTAResponseCscStartWatch>
  {
    public BTAHttpResponseStartWatch(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseStopWatch : BTABaseHttpResponse<BTAResponseSuccess>
  {
    public BTAHttpResponseStopWatch(HttpResponse httpResponse) : base(httpResponse) { }
  }
}
