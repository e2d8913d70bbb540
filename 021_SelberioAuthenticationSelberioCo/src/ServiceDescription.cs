/*
 * Registers, once per process, the lookup entries that RequestFactory reads from
 * ServiceDescriptor.Current. These are the three app header names, a base endpoint per environment
 * for two endpoint keys, and, for each of six OAuth2 operations, its Accept, Content-Type, HTTP
 * method and relative path. The static constructor calls Initialize, which guards
 * LoadServiceDescription with a flag and a lock so the entries load once even under concurrent
 * calls. Each operation key must be the matching KeyName value followed by a Suffix constant,
 * because that is how RequestFactory builds its lookups.
 */
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
  /// <summary>
  /// Class ServiceDescription.
  /// </summary>
  public static class ServiceDescription
  {
    #region Static data

    /// <summary>
    /// Media types used by the operation entries below: form encoding is the Content-Type of every
    /// POST operation, and JSON is every operation's Accept value.
    /// </summary>
    internal const string WWWFormURLEncoded = "application/x-www-form-urlencoded";
    internal const string JSON = "application/json";

    /// <summary>
    /// The method get
    /// </summary>
    public const string MethodGET = "GET";
    /// <summary>
    /// The method post
    /// </summary>
    public const string MethodPOST = "POST";

    // Suffix
    /// <summary>
    /// The suffix method
    /// </summary>
    public const string SuffixMethod = "Method";
    /// <summary>
    /// The suffix URI
    /// </summary>
    public const string SuffixUri = "Uri";
    /// <summary>
    /// The suffix accept
    /// </summary>
    public const string SuffixAccept = "Accept";
    /// <summary>
    /// The suffix content type
    /// </summary>
    public const string SuffixContentType = "ContentType";

    // Description keys
    internal const string KeyNameoAuth2HeaderOneGiniAppPlatform = "oAuth2HeaderOneGiniAppPlatform";
    /// <summary>
    /// Keys under which the HTTP header names are stored; the ...HeaderValue... keys below are
    /// instead read from Settings.Current to get the header values.
    /// </summary>
    internal const string KeyNameoAuth2HeaderOneGiniAppIdentifier = "oAuth2HeaderOneGiniAppIdentifier" ;
    internal const string KeyNameoAuth2HeaderOneGiniAppVersion = "oAuth2HeaderOneGiniAppVersion";

    /// <summary>
    /// The key nameo authentication header value one gini application platform
    /// </summary>
    public const string KeyNameoAuth2HeaderValueOneGiniAppPlatform = "oAuth2HeaderValueOneGiniAppPlatform";
    /// <summary>
    /// The key nameo authentication header value one gini application identifier
    /// </summary>
    public const string KeyNameoAuth2HeaderValueOneGiniAppIdentifier = "oAuth2HeaderValueOneGiniAppIdentifier";
    /// <summary>
    /// The key nameo authentication header value one gini application version
    /// </summary>
    public const string KeyNameoAuth2HeaderValueOneGiniAppVersion = "oAuth2HeaderValueOneGiniAppVersion";

    /// <summary>
    /// Endpoint keys are registered per EnvironmentType (Prod, Uat, Itt, Mock), unlike the
    /// operation entries, which carry no environment.
    /// </summary>
    internal const string KeyNameoAuth2DefaultSelberioConnectEndPoint = "oAuth2DefaultSelberioConnectEndPoint";
    internal const string KeyNameoAuth2DefaultIGBEndPoint = "oAuth2DefaultIGBEndPoint";
    /// <summary>
    /// Appending a Suffix constant gives the keys registered below; for example,
    /// KeyNameoAuth2RefreshToken + SuffixUri is "oAuth2RefreshTokenUri". The literal keys in
    /// LoadServiceDescription must stay in step with these values.
    /// </summary>
    internal const string KeyNameoAuth2GetChallenge = "oAuth2GetChallenge";
    internal const string KeyNameoAuth2RegisterClient = "oAuth2RegisterClient";
    internal const string KeyNameoAuth2Authorize = "oAuth2Authorize";
    internal const string KeyNameoAuth2ExchangeAuthorizationCode = "oAuth2ExchangeAuthorizationCode";
    internal const string KeyNameoAuth2RefreshToken = "oAuth2RefreshToken";
    internal const string KeyNameoAuth2ValidateAccessToken = "oAuth2ValidateAccessToken";

    #endregion

    /// <summary>
    /// Guard state for Initialize; the static constructor creates the lock object before Initialize
    /// first runs.
    /// </summary>
    private static object _LockObject;
    private static bool _IsInitialized;

    /// <summary>
    /// C# const members are substituted where they are used, so reading this class's constants
    /// never runs this constructor; the descriptor entries exist only after a non-const member,
    /// such as Initialize, has been touched.
    /// </summary>
    static ServiceDescription()
    {
      _LockObject = new object();
      _IsInitialized = false;

      Initialize();
    }

    internal static void Initialize()
    {
      // The unlocked check lets later calls return cheaply; the second check inside the lock stops
      // a thread that waited on the lock from loading the entries again.
      if (!_IsInitialized)
      {
        lock (_LockObject)
        {
          if (!_IsInitialized)
          {
            LoadServiceDescription();

            // Set only after loading completes, so if LoadServiceDescription throws, the flag
            // stays false and the next Initialize call runs the load again.
            _IsInitialized = true;
          }
        }
      }
    }

    private static void LoadServiceDescription()
    {
      // These values are the header names that RequestFactory passes to SetHeader.
      ServiceDescriptor.Current.AddEntry(
        KeyNameoAuth2HeaderOneGiniAppPlatform,
        "X-Onegini-App-Platform"
        );
      ServiceDescriptor.Current.AddEntry(
        KeyNameoAuth2HeaderOneGiniAppIdentifier,
        "X-Onegini-App-Identifier"
        );
      ServiceDescriptor.Current.AddEntry(
        KeyNameoAuth2HeaderOneGiniAppVersion,
        "X-Onegini-App-Version"
        );

      // Each environment gets its own entry under the same key; choosing among them is left to
      // ServiceDescriptor.
      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Prod,
        KeyNameoAuth2DefaultSelberioConnectEndPoint,
        "https://login.operator.example"
        );

      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Uat,
        KeyNameoAuth2DefaultSelberioConnectEndPoint,
        "https://login-uat.operator.example"
        );

      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Itt,
        KeyNameoAuth2DefaultSelberioConnectEndPoint,
        "https://login-itt.operator.example"
        );

    ServiceDescriptor.Current.AddEntry(
      EnvironmentType.Mock,
      KeyNameoAuth2DefaultSelberioConnectEndPoint,
      "https://login-itt.operator.example"
      );

      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Prod,
        KeyNameoAuth2DefaultIGBEndPoint,
        "https://experience.tvoperator.example"
        );

      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Uat,
        KeyNameoAuth2DefaultIGBEndPoint,
        "https://experience.uat.tvoperator.example"
        );

      ServiceDescriptor.Current.AddEntry(
        EnvironmentType.Itt,
        KeyNameoAuth2DefaultIGBEndPoint,
        "https://experience.itt.tvoperator.example"
        );

    ServiceDescriptor.Current.AddEntry(
      EnvironmentType.Mock,
      KeyNameoAuth2DefaultIGBEndPoint,
      "https://experience.itt.tvoperator.example"
      );
     
      // Each operation needs all four entries (Accept, ContentType, Method and Uri), because
      // CreateRequest reads every one of them.
      ServiceDescriptor.Current.AddEntry(
        "oAuth2GetChallengeAccept",
        JSON
        );

      // GET operations register a null Content-Type, which CreateRequest assigns to
      // HttpWebRequest.ContentType unchanged.
      ServiceDescriptor.Current.AddEntry(
        "oAuth2GetChallengeContentType",
        null
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2GetChallengeMethod",
        MethodGET
        );

      // Every path starts with '/', so it resolves against the root of whichever endpoint is
      // passed to CreateRequest.
      ServiceDescriptor.Current.AddEntry(
        "oAuth2GetChallengeUri",
        "/oauth/client/challenge"
        );
      ServiceDescriptor.Current.AddEntry(
        "oAuth2RegisterClientAccept",
        JSON
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RegisterClientContentType",
        WWWFormURLEncoded
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RegisterClientMethod",
        MethodPOST
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RegisterClientUri",
        "/oauth/client/response"
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2AuthorizeAccept",
        JSON
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2AuthorizeContentType",
        WWWFormURLEncoded
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2AuthorizeMethod",
        MethodPOST
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2AuthorizeUri",
        "/oauth/authorize"
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ExchangeAuthorizationCodeAccept",
        JSON
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ExchangeAuthorizationCodeContentType",
        WWWFormURLEncoded
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ExchangeAuthorizationCodeMethod",
        MethodPOST
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ExchangeAuthorizationCodeUri",
        "/oauth/token"
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RefreshTokenAccept",
        JSON
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RefreshTokenContentType",
        WWWFormURLEncoded
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2RefreshTokenMethod",
        MethodPOST
        );

      // Same path and method as the code exchange entries above; the two operations differ only by
      // key.
      ServiceDescriptor.Current.AddEntry(
        "oAuth2RefreshTokenUri",
        "/oauth/token"
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ValidateAccessTokenAccept",
        JSON
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ValidateAccessTokenContentType",
        null
        );

      ServiceDescriptor.Current.AddEntry(
        "oAuth2ValidateAccessTokenMethod",
        MethodGET
        );

      // The only path with a placeholder, so CreateRequest must receive one formatter for
      // string.Format to put in place of {0}.
      ServiceDescriptor.Current.AddEntry(
        "oAuth2ValidateAccessTokenUri",
        "/tb/html/proxy/{0}"
        );

    }
  }
}
