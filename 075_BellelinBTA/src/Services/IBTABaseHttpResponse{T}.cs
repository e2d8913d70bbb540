using System;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  /// <summary>
  ///   Internal response validation interface (for internal checks).
  /// </summary>
  /// <remarks>
  ///   The interface is exposed at this depth level to use the Moq library to emulate the response (in tests).
  /// </remarks>
  [Obsolete("2018/09/29: There is no need for this interface, so it needs to be removed.")]
  public interface IBTABaseHttpResponse<out T> : IBTABaseHttpResponse where T : BaseBTAResponse, new()
  {
    /// <summary>
    ///   The parsed BTA response.
    /// </summary>
    T BTAResponse { get; }
  }
}
