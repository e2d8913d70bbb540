using Bellelin.Player.API;
using Bellelin.TV.Application.Player;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for PlayChannelCommand; Player must also implement IPlayer.
    /// </summary>
    public class PlayChannelCommandOptions
    {
        /// <summary>
        /// Gets or sets the audio playback control object.
        /// </summary>
        public IMediaControllable Player { get; set; }

        /// <summary>
        /// Gets or sets the channel to play
        /// </summary>
        public ChannelPlayableItem Channel { get; set; }
    }
}
