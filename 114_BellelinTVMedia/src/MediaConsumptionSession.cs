using Bellelin.TV.Model;
using System;

namespace Bellelin.TV.Media
{
/// <summary>
/// Provides information about a media resource that is running inside a media player.
/// \ingroup mediadata
/// </summary>
public class MediaConsumptionSession
{
    public MediaConsumptionSession(MediaResource mediaResource, PlayerIdentifier playerIdentifier)
    {
        // Both parts are required, so a session always names its resource and its player.
        MediaResource = mediaResource ?? throw new ArgumentNullException(nameof(mediaResource));
        PlayerIdentifier = playerIdentifier ?? throw new ArgumentNullException(nameof(playerIdentifier));
    }

    public MediaResource MediaResource { get; }

    public PlayerIdentifier PlayerIdentifier { get; }
}
}
