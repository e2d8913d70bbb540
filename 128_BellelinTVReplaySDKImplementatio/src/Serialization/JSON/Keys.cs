namespace Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON
{
  /// <summary>
  /// Contains all the keys which are used in json request/response.
  /// </summary>
  public static class Keys
  {
    /// <summary>
    /// Gets the value of the "accountId" key in the replay request/response json object.
    /// </summary>
    public static string AccountId => "accountId";

    /// <summary>
    /// Gets the value of the "airingId" key in the replay request/response json object.
    /// </summary>
    public static string AiringId => "airingId";

    /// <summary>
    /// Gets the value of the "body" key in the replay response json object.
    /// </summary>
    public static string Body => "body";

    /// <summary>
    /// Gets the value of the "csc" key in the replay response json object.
    /// </summary>
    public static string Csc => "csc";

    /// <summary>
    /// Gets the value of the "deviceId" key in the replay request/response json object.
    /// </summary>
    public static string DeviceId => "deviceId";

    /// <summary>
    /// Gets the value of the "drm" key in the replay response json object.
    /// </summary>
    public static string Drm => "drm";

    /// <summary>
    /// Gets the value of the "protocol" key in the replay response json object.
    /// </summary>
    public static string Protocol => "protocol";

    /// <summary>
    /// Gets the value of the "licenseAcqUrls" key in the replay response json object.
    /// </summary>
    public static string LicenseAcqUrls => "licenseAcqUrls";

    /// <summary>
    /// Gets the value of the "clientId" key in the replay response json object.
    /// </summary>
    public static string DrmClientId => "clientId";

    /// <summary>
    /// Gets the value of the "systemId" key in the replay response json object.
    /// </summary>
    public static string DrmSystemId => "systemId";

    /// <summary>
    /// Gets the value of the "geolocation" key in the replay request/response json object.
    /// </summary>
    public static string Geolocation => "geolocation";

    /// <summary>
    /// Gets the value of the "ipAddress" key in the replay request/response json object.
    /// </summary>
    public static string IpAddress => "ipAddress";

    /// <summary>
    /// Gets the value of the "latitude" key in the replay request/response json object.
    /// </summary>
    public static string Latitude => "latitude";

    /// <summary>
    /// Gets the value of the "longitude" key in the replay request/response json object.
    /// </summary>
    public static string Longitude => "longitude";

    /// <summary>
    /// Gets the value of the "mimeType" key in the replay response json object.
    /// </summary>
    public static string MimeType => "mimeType";

    /// <summary>
    /// Gets the value of the "playout" key in the replay request/response json object.
    /// </summary>
    public static string Playout => "playout";

    /// <summary>
    /// Gets the value of the "streamId" key in the replay response json object.
    /// </summary>
    public static string StreamId => "streamId";

    /// <summary>
    /// Gets the value of the "url" key in the replay response json object.
    /// </summary>
    public static string Url => "url";

    /// <summary>
    /// Gets the value of the "videoQuality" key in the replay request json object.
    /// </summary>
    public static string VideoQuality => "videoQuality";

    /// <summary>
    /// Gets the value of the "reason" key in the replay response json object.
    /// </summary>
    public static string Reason => "reason";

    /// <summary>
    /// Gets the value of the "detailMessage" key in the replay response json object.
    /// </summary>
    public static string DetailMessage => "detailMessage";

    /// <summary>
    /// Gets the value of the "traceId" key in the replay response json object.
    /// </summary>
    public static string TraceId => "traceId";

    /// <summary>
    /// Gets the value of the "airingStart" key in the replay response json object.
    /// </summary>
    public static string AiringStart => "airingStart";
  }
}
