using System;

using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Event message payload context for when program changes
    /// </summary>
    public class ProgramChangedContext : AppEventContext
    {
        /// <summary>
        /// Current time when the message is published.
        /// </summary>
        public DateTime TriggeredAt { get; set; }

        /// <summary>
        /// Channel where the program began.
        /// </summary>
        public Channel Channel { get; set; }

        /// <summary>
        /// Airing this event happen on.
        /// </summary>
        public Airing Airing { get; set; }

        /// <summary>
        /// Program info
        /// </summary>
        public Program Program { get; set; }

        /// <summary>
        /// Channel of the previous airing (or latest program if channel was changed)
        /// </summary>
        public Channel PreviousChannel { get; set; }

        /// <summary>
        /// Previous airing
        /// </summary>
        public Airing PreviousAiring { get; set; }

        /// <summary>
        /// Program info of the previous airing (or latest program if channel was changed)
        /// </summary>
        public Program PreviousProgram { get; set; }
    }
}
