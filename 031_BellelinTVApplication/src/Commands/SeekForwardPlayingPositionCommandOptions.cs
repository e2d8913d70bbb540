using Bellelin.Player.API;
using System;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for SeekForwardPlayingPositionCommand; Player must be set.
    /// </summary>
    public class SeekForwardPlayingPositionCommandOptions
    {
        /// <summary>
        /// Gets or sets seekable player
        /// </summary>
        public IMediaSeekControllable Player { get; set; }

        /// <summary>
        /// Gets of sets the relative position to seek forward
        /// </summary>
        public TimeSpan Position { get; set; }
    }
}
