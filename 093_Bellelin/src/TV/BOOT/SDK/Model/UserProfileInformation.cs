namespace Bellelin.TV.BOOT.SDK.Model
{
  /// <summary>
  /// <para>Represents the user profile information.</para>
  /// </summary>
  public class UserProfileInformation
  {
    /// <summary>
    /// <para>Use the profile management service for profile storage?.</para>
    /// </summary>        
    public bool Enabled { get; internal set; }
    /// <summary>
    /// Null when the element is empty or absent.
    /// </summary>
    public string BaseUrl { get; internal set; }
  }
}
