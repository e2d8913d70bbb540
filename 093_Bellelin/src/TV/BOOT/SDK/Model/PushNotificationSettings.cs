namespace Bellelin.TV.BOOT.SDK.Model
{
  /// <summary>
  /// <para>Represents the push notification settings when they are available in boot.xml</para>
  /// </summary>
  public class PushNotificationSettings
  {
    /// <summary>
    /// <para>Gets the application id.</para>
    /// </summary>
    public string ApplicationId { get; set; }
  }
}
