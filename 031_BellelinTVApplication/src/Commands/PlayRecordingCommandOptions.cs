using Bellelin.Player.API;
using Bellelin.TV.Application.Player;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Input for PlayRecordingCommand; Player must also implement IPlayer, and seek and position
    /// control for resuming to work.
    /// </summary>
    public class PlayRecordingCommandOptions
    {
        /// <summary>
        /// Gets or sets the video playback control object.
        /// </summary>
        public IMediaControllable Player { get; set; }

        /// <summary>
        /// Gets or sets the recording to play
        /// </summary>
        public RecordingPlayableItem Recording { get; set; }

        /// <summary>
        /// Gets or sets whether or not to resume playing at previous postion
        /// </summary>
        public bool ResumePlaying { get; set; }
    }
}
