using Bellelin.Player.API;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for PausePlayingCommand; Player must be set.
    /// </summary>
    public class PausePlayingCommandOptions
    {
        /// <summary>
        /// Gets or sets the audio playback control object.
        /// </summary>
        public IPauseControllable Player { get; set; }
    }
}
