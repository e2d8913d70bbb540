using System;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the ProgramChanged message
    /// </summary>
    /// <seealso cref="Message.ProgramChanged"/>
    public class ProgramChangedContext : AppEventContext
    {
        /// <summary>
        /// Represents the date and time of the moment at which the ProgramChanged event
        /// was triggered.
        /// </summary>
        public DateTime TriggeredAt { get; set; }


        /// <summary>
        /// The current playing channel
        /// </summary>
        public Channel Channel { get; set; }


        /// <summary>
        /// The current playing airing
        /// </summary>
        public Airing Airing { get; set; }


        /// <summary>
        /// The current playing program
        /// </summary>
        public Program Program { get; set; }


        /// <summary>
        /// The channel that has just past
        /// </summary>
        public Channel PreviousChannel { get; set; }


        /// <summary>
        /// The airing that has just past
        /// </summary>
        public Airing PreviousAiring { get; set; }


        /// <summary>
        /// The program that has just past
        /// </summary>
        public Program PreviousProgram { get; set; }
    }
}
