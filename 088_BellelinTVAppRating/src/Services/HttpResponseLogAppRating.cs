/*
 * Binds the generic response wrapper to Response, so the Status of the rating reply is parsed from
 * XML.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AppRating.Model.Responses;

namespace Bellelin.TV.AppRating.Services
{
  public class HttpResponseLogAppRating : BaseHttpResponse<Response>
  {
    public HttpResponseLogAppRating(HttpResponse httpResponse) : base(httpResponse) { }
  }
} // eo namespace.
