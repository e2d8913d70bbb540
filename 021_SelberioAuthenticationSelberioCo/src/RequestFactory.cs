/*
 * Builds HTTP requests for named service operations. For each operation it looks up the relative
 * path, HTTP method, Accept and Content-Type in ServiceDescriptor.Current, using keys made from
 * the operation name plus a Suffix constant. It joins the path to the caller's endpoint and wraps
 * the HttpWebRequest in a Request. It then sets three app headers: their names come from
 * ServiceDescriptor.Current and their values from Settings.Current, so both must already be
 * populated.
 */
using System.Net;
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
  /// <summary>
  /// Class RequestFactory.
  /// </summary>
  public class RequestFactory : IRequestFactory
  {
    /// <summary>
    /// Adds the x one gini headers.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <exception cref="System.InvalidOperationException">
    /// </exception>
    private static void AddXOneGiniHeaders(Request request)
    {
      // Each value starts null, so a missing settings key and a key stored as null fail the checks
      // below in the same way.
      string xOneGiniAppIdentifier = null;
      string xOneGiniAppPlatform   = null;
      string xOneGiniAppVersion    = null;

      if (Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier))
      {
        xOneGiniAppIdentifier = Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier];
      }

      if (Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform))
      {
        xOneGiniAppPlatform = Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform];
      }

      if (Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion))
      {
        xOneGiniAppVersion = Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion];
      }

      // All three are checked before any header is set, so a failing request gets none of them;
      // the exception names the first missing key, in identifier, platform, version order.
      if (xOneGiniAppIdentifier == null)
      {
        throw new System.InvalidOperationException(string.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier));
      }

      if (xOneGiniAppPlatform == null)
      {
        throw new System.InvalidOperationException(string.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform));
      }

      if (xOneGiniAppVersion == null)
      {
        throw new System.InvalidOperationException(string.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion));
      }

      request.SetHeader(ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppIdentifier], xOneGiniAppIdentifier);
      request.SetHeader(ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppPlatform], xOneGiniAppPlatform);
      request.SetHeader(ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppVersion], xOneGiniAppVersion);
    }

    /// <summary>
    /// Creates the request.
    /// </summary>
    /// <param name="endPoint">The end point.</param>
    /// <param name="methodName">Name of the method.</param>
    /// <param name="uriFormatters">The uri formatters.</param>
    /// <returns>Request.</returns>
    public IRequest CreateRequest(System.Uri endPoint, string methodName, params string[] uriFormatters)
    {
      // For example, "oAuth2ValidateAccessToken" + "Uri" gives "/tb/html/proxy/{0}", and the
      // formatter "abc" makes it "/tb/html/proxy/abc". A params call with no arguments passes an
      // empty array, not null, so string.Format still runs, and a template containing {0} then
      // throws FormatException.
      var partialUri = (uriFormatters == null ? ServiceDescriptor.Current[methodName + ServiceDescription.SuffixUri] : string.Format(ServiceDescriptor.Current[methodName + ServiceDescription.SuffixUri], uriFormatters));
      var method = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixMethod];
      var accept   = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixAccept];
      var contentType = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixContentType];

      // A relative path beginning with '/' replaces the whole path of endPoint, so a base whose
      // path is /a/b still resolves to /oauth/token.
      var httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(new System.Uri(endPoint, partialUri));

      httpWebRequest.Method = method;
      httpWebRequest.Accept = accept;
      httpWebRequest.ContentType = contentType;

      var request = new Request(httpWebRequest);

      // Runs after the HttpWebRequest is created, so a missing setting throws only at this point.
      AddXOneGiniHeaders(request);

      return request;
    }
  }
}
