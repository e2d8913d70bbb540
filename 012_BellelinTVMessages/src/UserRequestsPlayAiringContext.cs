using System;
using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{  
    /// <summary>
    /// Context for the UserRequestsPlayAiring message
    /// </summary>
    public class UserRequestsPlayAiringContext : UserActionContext
    {
        /// <summary>
        /// The airing that the user has requested to play. Note
        /// that the airing might be available in the future.
        /// Under <see cref="Airing.OtherProperties"/> you can find: 
        /// <list type="bullet"> 
        ///     <item><strong>IsLocked</strong>: A boolean property indicating if the data or stream is locked.</item> 
        /// </list>
        /// </summary>
        public Airing Airing { get; set; }


        /// <summary>
        /// The program that the user has requested to play.
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The channel of the airing that the user has requested to play.
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The destination player in which the media should be played back.
        /// </summary>
        public string PlayerId { get; set; }


        /// <summary>
        /// The action context from which the PlayAiring was triggered.
        /// <see cref="ActionContext"/> for all available values.
        /// </summary>
        public ActionContext ActionContext { get; set; }


        /// <summary>
        /// How the media should be played.
        /// <see cref="PlayActionType"/> for all available values.
        /// </summary>
        public PlayActionType PlayAction { get; set; }


        /// <summary>
        /// Where to start the playback of the media. This is used when
        /// <see cref="PlayAction"/> is either <see cref="PlayActionType.Seek"/> or
        /// <see cref="PlayActionType.Resume"/>.
        /// </summary>
        public TimeSpan? Position { get; set; }
    }
}
