using System.Collections.Generic;

namespace Bellelin.TV.BOOT.SDK.Model
{
  /// <summary>
  /// <para>Represents a list of Live Streaming configuration.</para>
  /// </summary>
  public class LiveStreaming: List<Channel>
  {
    /// <summary>
    /// The element name for each channel entry.
    /// </summary>
    public const string PropertyListItem = "Channel";
  }
}
