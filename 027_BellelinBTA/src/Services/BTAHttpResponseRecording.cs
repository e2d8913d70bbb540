/*
 * Declares five typed HTTP response wrappers. Each has no members beyond a constructor that
 * forwards the HttpResponse to BTABaseHttpResponse, so all behaviour lives in that base, picked
 * per class by the model type argument.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  /// <summary>
  /// Because this is the only constructor declared, a wrapper cannot be created without an
  /// HttpResponse.
  /// </summary>
  public class BTAHttpResponseAddRecording : BTABaseHttpResponse<BTAResponseAddRecording>
  {
    public BTAHttpResponseAddRecording(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseDeleteRecordings : BTABaseHttpResponse<BTAResponseDeleteRecordings>
  {
    public BTAHttpResponseDeleteRecordings(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseDuplicateRecording : BTABaseHttpResponse<BTAResponseDuplicateRecording>
  {
    public BTAHttpResponseDuplicateRecording(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseGetRecordingList : BTABaseHttpResponse<BTAResponseGetRecordingList>
  {
    public BTAHttpResponseGetRecordingList(HttpResponse httpResponse) : base(httpResponse) { }
  }

  public class BTAHttpResponseStopRecording : BTABaseHttpResponse<BTAResponseStopRecording>
  {
    public BTAHttpResponseStopRecording(HttpResponse httpResponse) : base(httpResponse) { }
  }
}
