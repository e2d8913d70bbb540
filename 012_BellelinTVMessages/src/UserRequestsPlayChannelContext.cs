using System;
using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{ 
    /// <summary>
    /// Context for the UserRequestsPlayChannel message
    /// </summary>
    public class UserRequestsPlayChannelContext : UserActionContext
    {
        /// <summary>
        /// The channel that the user is requesting to play back. Under
        /// <see cref="Channel.OtherProperties"/> you can find:
        /// <list type="bullet">
        ///     <item><strong>DistributorChannelID</strong>: The ID that is used by the distributor to identify the channel.</item>
        ///     <item><strong>Uri</strong>: The URI of the channel</item>
        ///     <item><strong>CatchupUri</strong>: The URI of the catchup symbol for the channel</item>
        ///     <item><strong>BlackoutUri</strong>: The URI of the blackout symbol for the channel</item>
        ///     <item><strong>CurrentAiringID</strong>: The ID of the currently playing airing of the channel</item>
        ///     <item><strong>CurrentAiringStart</strong>: The start of the currently playing airing of the channel</item>
        ///     <item><strong>CurrentProgramTitle</strong>: The program of the currently playing airing of the channel</item>
        /// </list>
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The airing to play in catchup mode. Note that this is an
        /// optional parameter.
        /// </summary>
        public Airing Airing { get; set; }


        /// <summary>
        /// The program that the airing is for. Note that this is an
        /// optional parameter.
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The destination player in which the media should be played back.
        /// </summary>
        public string PlayerId { get; set; }


        /// <summary>
        /// The action context from which the PlayChannel was triggered.
        /// <see cref="ActionContext"/> for all available values.
        /// </summary>
        public ActionContext ActionContext { get; set; }
    }
}
