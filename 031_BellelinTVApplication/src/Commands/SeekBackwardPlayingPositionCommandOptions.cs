using Bellelin.Player.API;
using System;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for SeekBackwardPlayingPositionCommand; Player must be set.
    /// </summary>
    public class SeekBackwardPlayingPositionCommandOptions
    {
        /// <summary>
        /// Gets or sets the audio playback control object.
        /// </summary>
        public IMediaSeekControllable Player { get; set; }

        /// <summary>
        /// Gets of sets the relative position to seek backward
        /// </summary>
        public TimeSpan Position { get; set; }
    }
}
