using Bellelin.Player.API;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for StopPlayingCommand; Player must be set.
    /// </summary>
    public class StopPlayingCommandOptions
    {
        /// <summary>
        /// Gets or sets the audio playback control object.
        /// </summary>
        public IMediaControllable Player { get; set; }
    }
}
