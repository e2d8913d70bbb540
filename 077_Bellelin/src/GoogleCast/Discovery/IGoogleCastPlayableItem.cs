using System;
using System.Collections.Generic;
using Bellelin.Player.API;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// A playable item as the cast receiver gets it: the stream to load, the session it belongs to, the
    /// asset it shows and, for a channel, its coming airings (null when there are none).
    /// </summary>
    public interface IGoogleCastPlayableItem : IPlayableItem
    {
        string SessionId { get; }

        Uri ResourceLocation { get; }

        IGoogleCastMediaAsset MediaAsset { get; }

        IList<IGoogleCastMediaAsset> Airings { get; }
    }
}
