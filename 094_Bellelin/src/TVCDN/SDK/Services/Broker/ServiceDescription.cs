/*
 * Constants and URI builders for the broker API. Both calls use GET. The version listing has a
 * fixed relative path, and a document's path is just its name.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVCDN.SDK.Services.Broker
{
  static internal class ServiceDescription
  {
    /// <summary>
    /// RequestFactory sends this value as the Accept header on every request.
    /// </summary>
    public const string ContentTypeXml = "text/plain";
    #region API definition
    public static readonly RequestMethod GetAvailableBrokerVersions_Method = RequestMethods.GET;
    public static readonly RequestMethod GetBrokerDocument_Method = RequestMethods.GET;
    #endregion API definition
    #region URI Definition
    private const string UriFormat_AvailableBrokerVersions = "availableBrokerVersions";
    private const string UriFormat_BrokerDocument = "{0}";
    #endregion URI Definition

    #region URI Factories

    public static string GetAvailableBrokerVersionsURI()
    {
      return UriFormat_AvailableBrokerVersions;
    }

    public static string GetBrokerDocumentUri(string name)
    {
      // With the "{0}" format, the name comes back unchanged; a null name gives an empty string.
      return string.Format(UriFormat_BrokerDocument, name);
    }
    #endregion URI Factories


  }
}
