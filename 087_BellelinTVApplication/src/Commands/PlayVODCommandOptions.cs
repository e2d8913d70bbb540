using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using IChannel = Bellelin.TV.DomainModel.IChannel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Represents the options for playing a VOD
    /// </summary>
    public class PlayVODCommandOptions
    {
        /// <summary>
        /// Gets or sets the player
        /// </summary>
        public IMediaControllable Player { get; set; }

        /// <summary>
        /// Gets or sets the VOD to play
        /// </summary>
        public VODPlayableItem VOD { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the VOD resumes where it left off
        /// </summary>
        public bool ResumePlaying { get; set; }
    }
}
