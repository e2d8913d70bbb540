using System;

using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  using Attribute = Bellelin.BTA.Model.Attribute;

  /// <summary>
  ///   Internal response validation interface (for internal checks).
  /// </summary>
  /// <remarks>
  ///   The interface is exposed at this depth level to use the Moq library to emulate the response (in tests).
  /// </remarks>
  [Obsolete("2018/09/29: There is no need for this interface, so it needs to be removed.")]
  public interface IBTABaseHttpResponse
  {
    /// <summary>
    ///   The possible delta between the FMS and the client time in seconds (if present and parsed). 
    /// </summary>
    int? ClientDateTimeDelta { get; }

    /// <summary>
    ///   The HTTP response error (when the connection with the FMS fails).
    /// </summary>
    Error Error { get; }

    /// <summary>
    ///   The HTTP response.
    /// </summary>
    HttpResponse HttpResponse { get; }

    /// <summary>
    ///   When true indicates some kind of error during response receipt from FMS.
    /// </summary>
    bool IsError { get; }
  }
}
