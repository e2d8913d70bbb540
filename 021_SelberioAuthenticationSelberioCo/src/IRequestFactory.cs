using System;

using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
  /// <summary>
  /// Interface IRequestFactory.
  /// </summary>
  public interface IRequestFactory
  {
    /// <summary>
    /// Creates the request.
    /// </summary>
    /// <param name="endPoint">The end point.</param>
    /// <param name="methodName">Name of the method.</param>
    /// <param name="uriFormatters">The uri formatters.</param>
    /// <returns>Request.</returns>
    IRequest CreateRequest(Uri endPoint, string methodName, params string[] uriFormatters);
  }
}
