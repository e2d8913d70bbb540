using System;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the TimeProgressed message.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>Every second a new TimeProgressed message is reported and published.</item>
    /// </list>
    /// </summary>
    /// <seealso cref="Message.TimeProgressed"/>
    public class TimeProgressedContext : AppEventContext
    {
        /// <summary>
        /// Represents current date and time
        /// </summary>
        public DateTime CurrentTime { get; set; }
    }
}
