using Bellelin.Player.API;
using Bellelin.TV.Application.Player;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for PlayAiringCommand; Player must also implement IPlayer, and
    /// IMediaPositionControllable for resuming to take effect.
    /// </summary>
    public class PlayAiringCommandOptions
    {
        /// <summary>
        /// Gets or sets the audio playback control object.
        /// </summary>
        public IMediaControllable Player { get; set; }

        /// <summary>
        /// Gets or sets the airing
        /// </summary>
        public AiringPlayableItem Airing { get; set; }

        /// <summary>
        /// Gets or sets whether or not to resume playing at previous postion
        /// </summary>
        public bool ResumePlaying { get; set; }
    }
}
