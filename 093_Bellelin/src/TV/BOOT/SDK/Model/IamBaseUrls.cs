using System;

namespace Bellelin.TV.BOOT.SDK.Model
{
  /// <summary>
  /// <para>Represents the iamBaseUrls section.</para>
  /// </summary>
  public class IamBaseUrls
  {
    /// <summary>
    /// <para>Gets the URI.</para>
    /// </summary>
    public Uri Bta { get; internal set; }

    /// <summary>
    /// <para>Gets the URI.</para>
    /// </summary>
    public Uri Avr { get; internal set; }

    /// <summary>
    /// <para>Gets the URI.</para>
    /// </summary>
    public Uri Pns { get; internal set; }
   
    /// <summary>
    /// <para>Gets the URI.</para>
    /// </summary>
    public Uri Replay { get; internal set; }

    /// <summary>
    /// <para>Gets the URI.</para>
    /// </summary>
    public Uri UserConsent { get; internal set; }
  }
}
