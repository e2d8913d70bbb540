/*
 * Contract for request parameters: RequestFactory calls ToQueryString to build the URI and
 * ToBodyString to build the payload.
 */
using Bellelin.Core;

namespace Bellelin.TV.AppRating.Services
{
  public abstract class RequestParametersBase : IParameters
  {
    protected string _bodyString;

    public abstract string ToQueryString();
    public abstract string ToBodyString();
  } // eo class RequestParametersBase.
} // eo namespace.
